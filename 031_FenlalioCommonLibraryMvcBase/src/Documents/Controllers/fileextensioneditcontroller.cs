/*
 * Adds the hand-written behaviour to a generated edit controller for file extensions. During init
 * it makes sure a model exists, so a new record starts as an empty FileExtensionModel that is not
 * restricted. Both save actions persist that same model and queue a success message, and
 * save-and-return also writes a redirect to the management index page into the response. The
 * cancel button's generated click handling is replaced with a browser-side redirect to that same
 * page, shown after a confirmation prompt.
 */
using System;
using System.Web.UI;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers { 
    #region -->> Base -->>
    public class FileExtensionEditController : FileExtensionEditControllerGenerated { 

#region ->> INIT -->>

        protected override void FillModel(InitFileExtensionEditModelResponseMessage resp)
        {
            base.FillModel(resp);
            // When the init response carries no extension, as when creating one, a fresh model is
            // built and Restricted is set to false explicitly, so the form starts with a defined
            // value.
            if (Model.FileExtensionToEdit.Value == null) 
                { Model.FileExtensionToEdit.Value = new FileExtensionModel(); Model.FileExtensionToEdit.Value.Restricted.Value = false; }
        }
    
#endregion -->> INIT -->>      

#region ->> SAVE -->> 
        /// <summary>
        /// Saves the file extension being edited.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        /// <returns>ActionResult.</returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The success message is only queued after Persist returns, so an exception from
            // Persist skips it.
            Model.FileExtensionToEdit.Value.Persist();
            AddMessageToPanel(MessageType.Success
              , BuildEntitiesSuccessMessages("Common.Documents.FileExtension", "Document", SuccessMessageActionType.Saved));
            // No view is rendered here; the action returns an empty result.
            return new EmptyResult();
        }

        /// <summary>
        /// Saves the file extension being edited and redirects to the management page.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        /// <returns>ActionResult.</returns>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            Model.FileExtensionToEdit.Value.Persist();
            AddMessageToPanel(MessageType.Success
              , BuildEntitiesSuccessMessages("Common.Documents.FileExtension", "Document", SuccessMessageActionType.Saved));
            // The redirect markup goes straight into the response output, and the writer is
            // disposed at the end of the block; the EmptyResult that follows adds nothing to it.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            { WriteRedirectToAction(writer, "Documents", "FileExtensionManagement", "Index", null, false); }
            return new EmptyResult();
        }



#endregion -->> SAVE -->>

#region ->> CANCEL -->>

        /// <summary>
        /// Initializes the cancel gen element.
        /// </summary>
        public override void InitializeCancelGenElement()
        {
            base.InitializeCancelGenElement();
            // Triggers set up by the base initializer are removed, so a click runs only the
            // redirect trigger added below instead of both.
            _btnCancelGen.OnClick.Clear();
            // Uses the configured sentence when it has a value, otherwise its default.
            string confirmationMessage = CommonLibrarySentences.CommonMessages.CancelOperationConfirmation.HasValue ? CommonLibrarySentences.CommonMessages.CancelOperationConfirmation.Value : CommonLibrarySentences.CommonMessages.CancelOperationConfirmation.DefaultValue.Value;
            // Built server-side, with no model key, arguments or messages, so it is the plain
            // index URL.
            string url = MVCHelper.CreateUrl(modelKey: null, areaName: "Documents", controllerName: "FileExtensionManagement", actionName: "Index", args: (MVCViewArgumentCollection)null,
              clientSide: false, msgs: null);
            // On click the browser asks for confirmation, then calls RedirectToUrl with the URL
            // and a literal false that is marked AvoidCommas.
            _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "RedirectToUrl",
                Arguments = new MVCViewArgumentCollection(
                  new MVCViewArgument { Value = new MVCViewLiteralArgumentValue(url) },
                  new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "false", AvoidCommas = true } }),
                ConfirmationMessage = new StringValueWrapper(confirmationMessage)
            });

        }

#endregion -->> CANCEL -->>
        
}
    #endregion -->> Base -->>
}
