using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Generic enumerable delete object for UserCounter.
    /// 
    /// Holds UserCounter ids and can be used to send multiple records to SQL Server
    /// </summary>
    public class UserCounterDeleteTable : DeleteTable
    {
        /// <summary>
        /// Only ids are needed for bulk deletes, so the entities themselves are not sent.
        /// </summary>
        public UserCounterDeleteTable(IEnumerable<long> items) : base(items) { }
    } // class
}
