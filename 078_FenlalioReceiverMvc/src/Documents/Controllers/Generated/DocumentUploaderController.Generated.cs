/*
 * Builds the view elements of a document upload screen: a span and a link for each row of a file
 * list grid, two progress areas and five buttons. The row builders return a new element on every
 * call and append the row index to the element id. The page-level builders create their element
 * once, keep it in a field and also put it in ViewData under a key equal to its id, so a second
 * call changes nothing. Clicks go to controller actions by Ajax GET with the form blocked, to a
 * redirect, or to a script function.
 */
#pragma warning disable 1591

namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Receiver.Mvc;
    using Fenlalio.Receiver.Mvc.Documents;
    using Fenlalio.Receiver.Mvc.Documents.Models;

    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<Fenlalio.Receiver.Mvc.Documents.Models.DocumentUploaderModel>
    {
        /// <summary>
        /// Builds the span that shows whether the document in grid row rowIdxFileList is signed, as
        /// a child of the given column element. A new span is made on every call, so calling it
        /// twice for one row yields two elements with the same id.
        /// </summary>
        public virtual MVCViewSpan InitializeIsSignedElement(MVCViewElement isSignedColumn, FenlalioReceiverDocumentModelValueNode item, Int32 rowIdxFileList)
        {
            var element = new MVCViewSpan();
            element.Controller = this;
            element.Id = "grdFileList_tdIsSigned_spnIsSigned_" + rowIdxFileList;
            // The lambda is stored, not run here, so the node is read each time the element asks
            // for it and sees the item's current IsSigned wrapper.
            element.ValueNode = () => item.Value.IsSigned;
            element.ParentElement = isSignedColumn;
            // Picks the text in three cases: a present IsSigned holding true gives the translated
            // "Global.Actions.Yes" with "Yes" as fallback, one holding false gives
            // "Global.Actions.No" with "No", and a missing item or empty IsSigned gives a null
            // text. For example, a row whose IsSigned wraps false shows the translation of the No
            // sentence.
            element.Text = (item.HasValue && item.Value.IsSigned.HasValue && item.Value.IsSigned.Value.Value) ? (IValueWrapper<String>)new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.ScreenAction, DefaultValue = new StringValueWrapper("Yes") } : (item.HasValue && item.Value.IsSigned.HasValue && !item.Value.IsSigned.Value.Value) ? (IValueWrapper<String>)new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.ScreenAction, DefaultValue = new StringValueWrapper("No") } : null;
            // Runs only when the text is a format wrapper; each format value is emitted with an
            // empty ScreenCode and its string, or an empty string when the value is absent, so the
            // client can fill the sentence placeholders.
            if (element.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var stringFormat = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> value in stringFormat.Values)
                {
                    values.Add(new { ScreenCode = String.Empty, DefaultValue = value.HasValue ? value.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Only an enabled IsSigned node gets an identifier, named like the span id, which ties
            // the model node to this row's element.
            if (item.HasValue && item.Value.IsSigned != null && item.Value.IsSigned.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.IsSigned);
                identifier.Name = "grdFileList_tdIsSigned_spnIsSigned_" + rowIdxFileList;
                item.Value.IsSigned.NodeId = identifier;
            }
            return element;
        }

        /// <summary>
        /// Builds the Remove link for grid row rowIdxFileList under the given column; for row 3 its
        /// id ends in "_3". A new link is made on every call.
        /// </summary>
        public virtual MVCViewLink InitializeRemoveMasterElement(MVCViewElement removeMasterColumn, FenlalioReceiverDocumentModelValueNode item, Int32 rowIdxFileList)
        {
            var element = new MVCViewLink();
            element.Controller = this;
            element.Id = "grdFileList_tdRemoveMaster_lnkRemoveMaster_" + rowIdxFileList;
            element.ParentElement = removeMasterColumn;
            element.Text = new StringValueWrapper("Remove");
            // The delegate always yields false, so the link never opens a new window.
            element.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false);
            if (element.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var stringFormat = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> value in stringFormat.Values)
                {
                    values.Add(new { ScreenCode = String.Empty, DefaultValue = value.HasValue ? value.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The click sends the row item's Id as the objectId argument to RemoveDocument by Ajax
            // GET, blocking the form while the call runs, so each link removes only its own row's
            // document.
            element.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "DocumentUploader", ActionName = "RemoveDocument", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "objectId", Value = item.Value.Id } }) });
            // Called after the trigger is added, so the configuration step receives the link with
            // its click trigger already in place.
            base.GetServiceActionConfiguration(new String[] { "DocumentUploader.RemoveDocument" }, element);
            return element;
        }

        /// <summary>
        /// Creates the large progress div on the first call only; the null check on the field makes
        /// later calls leave both the field and ViewData as they are.
        /// </summary>
        public virtual void InitializeBigProgressElement()
        {
            if (_divBigProgress == null)
            {
                var element = new MVCViewDiv();
                element.Controller = this;
                element.Id = "divBigProgress";
                this._divBigProgress = element;
                ViewData["divBigProgress"] = _divBigProgress;
            }
        }

        /// <summary>
        /// Same create-once pattern as the large progress div, under the id and ViewData key
        /// divSmallProgress.
        /// </summary>
        public virtual void InitializeSmallProgressElement()
        {
            if (_divSmallProgress == null)
            {
                var element = new MVCViewDiv();
                element.Controller = this;
                element.Id = "divSmallProgress";
                this._divSmallProgress = element;
                ViewData["divSmallProgress"] = _divSmallProgress;
            }
        }

        /// <summary>
        /// Creates the Upload button once. Its click calls CanUpload rather than an upload action,
        /// so the server decides by Ajax whether an upload may start.
        /// </summary>
        public virtual void InitializeUploadElement()
        {
            if (_btnUpload == null)
            {
                var button = new MVCViewButton();
                button.Controller = this;
                button.Id = "btnUpload";
                this._btnUpload = button;
                _btnUpload.Text = new StringValueWrapper("Upload");
                // Runs only if the assigned text is a format wrapper, in which case its values are
                // written to data-sentencevalues for the client.
                if (_btnUpload.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var stringFormat = _btnUpload.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in stringFormat.Values)
                    {
                        values.Add(new { ScreenCode = String.Empty, DefaultValue = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnUpload.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                _btnUpload.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "DocumentUploader", ActionName = "CanUpload", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                ViewData["btnUpload"] = _btnUpload;
                // Placed after the ViewData entry is set, and it receives the same button instance
                // that ViewData holds.
                base.GetServiceActionConfiguration(new String[] { "DocumentUploader.CanUpload" }, _btnUpload);
            }
        }

        /// <summary>
        /// Creates the Sign and Upload button once; its click asks CanUploadWithSign by Ajax GET
        /// with the form blocked, the signing counterpart of the Upload button.
        /// </summary>
        public virtual void InitializeSignAndUploadElement()
        {
            if (_btnSignAndUpload == null)
            {
                var button = new MVCViewButton();
                button.Controller = this;
                button.Id = "btnSignAndUpload";
                this._btnSignAndUpload = button;
                _btnSignAndUpload.Text = new StringValueWrapper("Sign and Upload");
                if (_btnSignAndUpload.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var stringFormat = _btnSignAndUpload.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in stringFormat.Values)
                    {
                        values.Add(new { ScreenCode = String.Empty, DefaultValue = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnSignAndUpload.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                _btnSignAndUpload.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "DocumentUploader", ActionName = "CanUploadWithSign", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                ViewData["btnSignAndUpload"] = _btnSignAndUpload;
                base.GetServiceActionConfiguration(new String[] { "DocumentUploader.CanUploadWithSign" }, _btnSignAndUpload);
            }
        }

        /// <summary>
        /// Creates the Cancel button once, the only button here given the FenlalioButton CSS class.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                var button = new MVCViewButton();
                button.Controller = this;
                button.Id = "btnCancel";
                button.CssClass = "FenlalioButton";
                this._btnCancel = button;
                _btnCancel.Text = new StringValueWrapper("Cancel");
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var stringFormat = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in stringFormat.Values)
                    {
                        values.Add(new { ScreenCode = String.Empty, DefaultValue = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Unlike the other buttons, the click redirects to the Default action of the Home
                // controller in the Core area instead of calling this area by Ajax, so the user
                // leaves the upload screen.
                _btnCancel.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Core", ControllerName = "Home", ActionName = "Default" });
                ViewData["btnCancel"] = _btnCancel;
                // The configuration key names the redirect target, Home.Default, not an action of
                // this controller.
                base.GetServiceActionConfiguration(new String[] { "Home.Default" }, _btnCancel);
            }
        }

        /// <summary>
        /// Creates the OK button once; its click calls ConfirmUpload by Ajax GET and blocks the
        /// form while waiting.
        /// </summary>
        public virtual void InitializeConfirmElement()
        {
            if (_btnConfirm == null)
            {
                var button = new MVCViewButton();
                button.Controller = this;
                button.Id = "btnConfirm";
                this._btnConfirm = button;
                _btnConfirm.Text = new StringValueWrapper("OK");
                if (_btnConfirm.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var stringFormat = _btnConfirm.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in stringFormat.Values)
                    {
                        values.Add(new { ScreenCode = String.Empty, DefaultValue = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                _btnConfirm.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "DocumentUploader", ActionName = "ConfirmUpload", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                ViewData["btnConfirm"] = _btnConfirm;
                base.GetServiceActionConfiguration(new String[] { "DocumentUploader.ConfirmUpload" }, _btnConfirm);
            }
        }

        /// <summary>
        /// Creates the Close button once; it is the one button here with no service action
        /// configuration call.
        /// </summary>
        public virtual void InitializeCloseElement()
        {
            if (_btnClose == null)
            {
                var button = new MVCViewButton();
                button.Controller = this;
                button.Id = "btnClose";
                this._btnClose = button;
                _btnClose.Text = new StringValueWrapper("Close");
                if (_btnClose.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var stringFormat = _btnClose.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in stringFormat.Values)
                    {
                        values.Add(new { ScreenCode = String.Empty, DefaultValue = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnClose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click runs the page script function CloseWindow without passing the element
                // as a first argument, so no server request is made.
                _btnClose.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseWindow", InsertThisLiteralAsFirstArgument = false });
                ViewData["btnClose"] = _btnClose;
            }
        }
    }
}
