using System.CodeDom.Compiler;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Indexing
{
    /// <summary>
    /// Generated code does not contain any custom logic.
    /// </summary>
    public class NIEIndexDataRepository : NIEIndexDataRepositoryGenerated
    {
        /// <summary>
        /// Initializes new instance of <see cref="NIEIndexDataRepository"/> class with specified database name. If database name is not provided then default database name will be used.
        /// </summary>
        public NIEIndexDataRepository(string databaseName):base(databaseName)
        {
        }
    }
}
