namespace Fenlalio.CommonLibrary.Entities.Common {
    using System.Data.Common;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Entities.Common;

    /// <summary>
    /// Custom Repository (Data Access Layer) for entity class: ErrorsImport and its implementation
    /// </summary>
    public class ErrorsImportRepository : ErrorsImportRepositoryGenerated {

        /// <summary>
        /// Builds on the base repository for the named connection string; used lazily by the
        /// entity's shared Repository property.
        /// </summary>
        public ErrorsImportRepository(string databaseName): base(databaseName)
        {
        }
    }
}
