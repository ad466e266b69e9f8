// Stand-in for the AlneDex BLTemplate receipt helper that part 036 (finish publish contract create
// receipt consumer agent) uses to issue the submit receipt of a procedure request with the contract
// notice documents: it fails because the Marketplace store is not available here. Only the members
// this project calls.
using AlneDex.Entities.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace AlneDex.BLTemplate.Entities.Helpers
{
    public class CreateReceiptHelper
    {
        /// <summary>Creates the submit receipt of the request, holding its serialized content and the documents.</summary>
        public void CreateProcedureSubmitReceipt(ProcedureRequest procedureRequest, byte[] receiptContent, string contractNoticeUniqueIdentifier, EntityList<Document> documents, string catalogName)
        {
            throw MarketplaceStoreUnavailable.Error("CreateProcedureSubmitReceipt");
        }
    }
}
