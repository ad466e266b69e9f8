/*
 * Holds the one option of the get-all address query.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable flag passed unchanged to the repository's GetAll, so a null here reaches it as
        /// null.
        /// </summary>
        public bool? GetAuditFields { get; set; }

        #region Constructors
        public CommunicationAddressGetAllBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
}
