/*
 * Prepares the read-only time stamp display for a receiver receipt. After the generated base fills
 * the model, the receipt is taken from the page the user came from, when that page is an
 * attachments or general info display. Without a previous page key, an empty receipt is used
 * instead.
 */
using Fenlalio.Receiver.Mvc.Core.Models;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Receiver.Mvc.Core.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.Receiver.Mvc.Core.Controllers
{
    /// <summary>
    /// FenlalioReceiverReceiptTimeStampInformationDisplayController controller class
    /// </summary>
    public class FenlalioReceiverReceiptTimeStampInformationDisplayController : FenlalioReceiverReceiptTimeStampInformationDisplayControllerGenerated
    {
        protected override void FillModel(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);

            // A null key node and a blank or whitespace key value are treated alike: both lead to
            // the empty receipt branch.
            if (Model.PreviousPageModelKey != null &&
                !String.IsNullOrWhiteSpace(Model.PreviousPageModelKey.Value))
            {
                var modelAndController = GetModelInstance(Model.PreviousPageModelKey.Value);
                // If the stored model is neither of the two display types, nothing is assigned and
                // the receipt keeps whatever base.FillModel put there.
                if(modelAndController is FenlalioReceiverReceiptAttachmentsInformationDisplayModel)
                    Model.FenlalioReceiverReceipt.Value = ((FenlalioReceiverReceiptAttachmentsInformationDisplayModel)modelAndController).FenlalioReceiverReceipt.Value;
                else if(modelAndController is FenlalioReceiverReceiptGeneralInfoDisplayModel)
                    Model.FenlalioReceiverReceipt.Value = ((FenlalioReceiverReceiptGeneralInfoDisplayModel)modelAndController).FenlalioReceiverReceipt.Value;
            }
            else
            {
                Model.FenlalioReceiverReceipt.Value = new ReceiverReceiptModel();
            }

            //do not allow user to change received file.
            Model.IsEnabled = false;
        }
        protected override ActionResult IndexInternal()
        {
            return base.IndexInternal();
        }
    }
}
