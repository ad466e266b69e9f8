using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Output of the CUDCountryBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CUDCountryBusinessTransaction
    /// </remarks>
    public class CUDCountryBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets a value for CreatedEntities
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Country> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets a value for UpdatedEntities
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Country> UpdatedEntities { get; set; }
    }
}
