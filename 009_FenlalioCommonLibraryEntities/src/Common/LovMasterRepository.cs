/*
 * Concrete LovMaster repository. Procedure names, parameter mapping and child handling all come
 * from LovMasterRepositoryGenerated, and this class only passes the database name through.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System.Data.SqlClient;
    using System.Transactions;
    using Microsoft.SqlServer.Server;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;

    public class LovMasterRepository : LovMasterRepositoryGenerated
    {
        public LovMasterRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
