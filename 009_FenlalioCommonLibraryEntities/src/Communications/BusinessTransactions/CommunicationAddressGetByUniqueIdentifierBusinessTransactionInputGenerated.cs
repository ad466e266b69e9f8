/*
 * Holds the string key and the option for the unique-identifier address lookup.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null by default and not validated before it reaches the repository.
        /// </summary>
        public string UniqueIdentifier { get; set; }

        /// <summary>
        /// Nullable; passed unchanged to GetByUniqueIdentifier.
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #region Constructors
        public CommunicationAddressGetByUniqueIdentifierBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
}
