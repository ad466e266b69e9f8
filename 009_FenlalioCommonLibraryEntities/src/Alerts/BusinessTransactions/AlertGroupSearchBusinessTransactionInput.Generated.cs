/*
 * Carries the serializable input of AlertGroupSearch: the parameter object the transaction
 * forwards to the repository.
 */
using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupSearchBusinessTransactionInputGenerated
    {

        public AlertGroupSearchBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Only this property carries FenlalioSerializeOnlyPropertiesWithFullAcess; the object goes
        /// to AlertGroupSearch unchanged.
        /// </summary>
        [FenlalioSerializeOnlyPropertiesWithFullAcess]
       public AlertGroupSearchQueryParameters QueryParameters {get; set; }
    }
}
