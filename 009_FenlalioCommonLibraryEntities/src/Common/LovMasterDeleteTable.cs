/*
 * Wraps a sequence of 64-bit ids for deleting LovMaster rows and adds no behaviour of its own to
 * the DeleteTable base.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Transactions;
    using System.Data.Common;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    
    public class LovMasterDeleteTable: Fenlalio.CommonLibrary.Entities.DeleteTable
    {

        /// <summary>
        /// The id sequence goes to the base constructor unchanged.
        /// </summary>
        public LovMasterDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
    
}
