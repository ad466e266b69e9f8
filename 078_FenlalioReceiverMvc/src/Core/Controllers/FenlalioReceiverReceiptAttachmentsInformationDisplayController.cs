/*
 * Fills the receipt attachments display model by copying receipt data from the page model that
 * came before it, then shows that receipt's documents read-only. The earlier model is looked up by
 * its key, and two model types are handled. With no usable key, a new empty receipt is used.
 */
using Fenlalio.Receiver.Mvc.Core.Controllers.Generated;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts.Core;
using System.Web.Mvc;

namespace Fenlalio.Receiver.Mvc.Core.Controllers
{
    /// <summary>
    /// FenlalioReceiverReceiptAttachmentsInformationDisplay controller class
    /// </summary>
    public class FenlalioReceiverReceiptAttachmentsInformationDisplayController : FenlalioReceiverReceiptAttachmentsInformationDisplayControllerGenerated
    {
        /// <summary>
        /// Method for filling model with data
        /// </summary>
        /// <param name="resp">Request response</param>
        protected override void FillModel(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage resp)
        {
            // The base runs first, so the receipt, documents and enabled flag set below replace
            // whatever it assigned.
            base.FillModel(resp); 
            // A null key and a blank or whitespace-only value both lead to the empty-receipt
            // branch.
            if (Model.PreviousPageModelKey != null && !string.IsNullOrWhiteSpace(Model.PreviousPageModelKey.Value))
            {
                var model = GetModelInstance(Model.PreviousPageModelKey.Value);
                // A general-info model also supplies authority, hash data and the time-stamp
                // response; a time-stamp model supplies only the receipt.
                if (model is FenlalioReceiverReceiptGeneralInfoDisplayModel)
                {
                    Model.FenlalioReceiverReceipt.Value = ((FenlalioReceiverReceiptGeneralInfoDisplayModel)model).FenlalioReceiverReceipt.Value;
                    Model.Authority.Value = ((FenlalioReceiverReceiptGeneralInfoDisplayModel)model).Authority.Value;
                    Model.HashData.Value = ((FenlalioReceiverReceiptGeneralInfoDisplayModel)model).HashData.Value;
                    Model.TimeStampResponseField.Value = ((FenlalioReceiverReceiptGeneralInfoDisplayModel)model).TimeStampResponseField.Value;
                }
                else if (model is FenlalioReceiverReceiptTimeStampInformationDisplayModel)
                {
                    Model.FenlalioReceiverReceipt.Value = ((FenlalioReceiverReceiptTimeStampInformationDisplayModel)model).FenlalioReceiverReceipt.Value;
                }
            }
            else
            {
                Model.FenlalioReceiverReceipt.Value = new ReceiverReceiptModel();
            }

            // Runs after either branch, so the documents always come from the receipt chosen
            // above.
            Model.Documents.Value = Model.FenlalioReceiverReceipt.Value.Documents.Value;
            // Turns off editing for this display.
            Model.IsEnabled = false;
        }

        protected override ActionResult IndexInternal()
        {
            return base.IndexInternal();
        }
    }
}
