/*
 * Declares empty input and output types for dynamic page area activation, which take every member
 * from their generated bases.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageAreaActivateBusinessTransactionInput: DynamicPageAreaActivateBusinessTransactionInputGenerated  {
    }

    public class DynamicPageAreaActivateBusinessTransactionOuput : DynamicPageAreaActivateBusinessTransactionOuputGenerated {
    }
}
