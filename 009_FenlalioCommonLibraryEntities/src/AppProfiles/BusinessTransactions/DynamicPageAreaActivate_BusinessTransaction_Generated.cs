/*
 * Generated activation bases: the input holds the ids of the areas to activate, and the output
 * adds nothing to BusinessTransactionOutput.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageAreaActivateBusinessTransactionInputGenerated {
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreasToActivate { get; set; }
    }


    public class DynamicPageAreaActivateBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput {
    }
}
