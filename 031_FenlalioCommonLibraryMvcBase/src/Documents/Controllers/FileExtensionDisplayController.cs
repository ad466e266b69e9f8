/*
 * Shows a file extension read-only and replaces the generated delete button's click behaviour with
 * a confirmed ajax call to this controller's Delete action. FillModel guarantees the model holds a
 * file extension object and locks the field. InitializeDelete1GenElement swaps the button's first
 * click trigger for the new call. DeleteInternal deletes the record, queues a success message and
 * writes a redirect to the management index into the response.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using desk = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class FileExtensionDisplayController : Generated.FileExtensionDisplayControllerGenerated
    {
        protected override void FillModel(InitFileExtensionDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);

            // An empty model replaces a null value, so DeleteInternal's later Value.Delete() call
            // has an object to work on.
            if (Model.FileExtensionToDisplay.Value == null)
            {
                Model.FileExtensionToDisplay.Value = new FileExtensionModel();
            }

            // Disabling the field after filling keeps the display read-only.
            Model.FileExtensionToDisplay.IsEnabled = false;
        }

        protected override ActionResult DeleteInternal()
        {
            Model.FileExtensionToDisplay.Value.Delete();

            // The redirect markup goes straight into the response output, which is why an
            // EmptyResult is returned afterwards instead of a view.
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                AddMessageToPanel(MessageType.Success, desk.FileExtensionDisplayDeleteSuccess.Value);
                WriteRedirectToAction(output, "Documents", "FileExtensionManagement", "Index", null, false);
            }

            return new EmptyResult();
        }

        public override void InitializeDelete1GenElement()
        {
            base.InitializeDelete1GenElement();

            if (_btnDelete1Gen != null)
            {
                // Removing index 0 drops the generated first click trigger and assumes OnClick
                // holds at least one entry.
                this._btnDelete1Gen.OnClick.RemoveAt(0);
                MVCViewElementTriggerCollection triggers = this._btnDelete1Gen.OnClick;

                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = "Documents";
                trigger.ControllerName = "FileExtensionDisplay";
                trigger.ActionName = "Delete";
                // The call runs through ajax with the form blocked, after the user accepts the
                // translated confirmation message or its default text.
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = HttpVerbs.Get;
                trigger.ConfirmationMessage = new TranslatorValueWrapper
                {
                    ScreenCode = "CommonLibrary.Documents.FileExtensionDisplay.confMsg_Delete1Gen",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                    DefaultValue = new StringValueWrapper("You are about to eliminate a created File Extension Do you confirm?")
                };

                triggers.Add(trigger);
            }
        }
    }
}
