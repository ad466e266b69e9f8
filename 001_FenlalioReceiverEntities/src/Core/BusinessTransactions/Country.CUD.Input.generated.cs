using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Input of the CUDCountryBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CUDCountryBusinessTransaction
    /// </remarks>
    public class CUDCountryBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets a value for EntitiesToCreate
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Country> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets a value for EntitiesToUpdate
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Country> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets a value for EntitiesToDelete
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
    }
}
