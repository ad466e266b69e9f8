/*
 * Holds the lookup key and the option for the get-by-id address query.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 when never set.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Nullable; passed unchanged to GetById.
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #region Constructors
        public CommunicationAddressGetByIdBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
}
