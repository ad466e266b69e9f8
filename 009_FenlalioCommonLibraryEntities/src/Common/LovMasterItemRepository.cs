/*
 * Concrete repository for LovMasterItem that inherits all its procedures and queries; the entity's
 * static Repository property constructs it with a configured database name.
 */
using System.Data.Common;
using System.CodeDom.Compiler;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common {
    public class LovMasterItemRepository : LovMasterItemRepositoryGenerated {
    
        #region Constructor
        public LovMasterItemRepository(string databaseName) : base(databaseName) {
		}
        #endregion
    }
}
