
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Reporting;

    using Fenlalio.CommonLibrary.Entities.Configuration;
    using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// This class provides methods to perform CRUD on the database with .
    /// </summary>
    public class OutboxItemErrorRepository : OutboxItemErrorRepositoryGenerated
    {
        /// <summary>
        /// Creates a new instance of the OutboxItemErrorRepository class.
        /// </summary>
        /// <param name="databaseName">The application database name.</param>
        public OutboxItemErrorRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
