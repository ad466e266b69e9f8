/*
 * Drives the export of a language's sentence groups and a stepwise file import for one language on
 * a generated management form. FillModel settles which language the page works on by falling back
 * through several request values and then a service lookup by code; if that fails, it warns and
 * writes a redirect. ImportInternal reads the uploaded document, stores its identifier, format and
 * language in hidden fields, and writes a script that starts polling. CheckImportFileInternal
 * answers each poll and counts down a value held in the ImportFileName hidden field until the
 * archive reports the temporary file, and its script then fires the hidden ImportFile trigger.
 * ImportFileInternal and ImportPostInternal send the file to the SentenceGroupImport service and
 * queue cache invalidation. Each hidden element is built lazily by its Initialize method and
 * shared through a field, so the action methods build only the ones still null.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.IO;
using System.Threading;

using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Archive.Client;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    /// <summary>
    /// Extends the generated controller with eight hidden elements: two carry the CheckImportFile
    /// and ImportFile call triggers, and six carry the import file's values from one polling
    /// request to the next.
    /// </summary>
    public class GroupLanguageManagementController : GroupLanguageManagementControllerGenerated
    {
        /// <summary>
        /// Hidden element whose click trigger calls the CheckImportFile action; its client id is
        /// written into the polling scripts so the browser can fire it.
        /// </summary>
        protected CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            _hdnCallCheckImportFile;
        /// <summary>
        /// Hidden element whose click trigger calls the ImportFile action; CheckImportFileInternal
        /// passes its client id to UseArchiveFile once the archive has the file.
        /// </summary>
        protected CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            _hdnCallImportFile;
        /// <summary>
        /// Carries the archive file identifier taken from the uploaded document in ImportInternal.
        /// </summary>
        protected CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            _hdnImportFileID;
        /// <summary>
        /// Carries the countdown text that ImportInternal sets to 2 and that
        /// CheckImportFileInternal lowers on each poll, not a file name.
        /// </summary>
        protected CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            _hdnImportFileName;
        /// <summary>
        /// Carries Model.ImportFileLocation through the polling requests as one of the six trigger
        /// arguments.
        /// </summary>
        protected CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            _hdnImportFileLocation;
        /// <summary>
        /// Carries the import manager name derived from the file extension, for example Excel for
        /// an xlsx upload.
        /// </summary>
        protected CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            _hdnImportFileFormat;
        /// <summary>
        /// Carries the language id as text, copied from Model.LanguageId by ImportInternal.
        /// </summary>
        protected CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            _hdnImportFileLanguageId;
        /// <summary>
        /// Carries the language code, copied from Model.LanguageCode by ImportInternal.
        /// </summary>
        protected CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            _hdnImportFileLanguageCode;

        /// <summary>
        /// Invoked whenever the configuration of the views of type
        /// GroupLanguageManagementController is needed
        /// </summary>
        public virtual void InitializeCallCheckImportFileElement()
        {
            // The null check makes repeated calls harmless, so the form initializer and the import
            // actions can each call this method without creating a second element or adding a
            // second trigger.
            if (_hdnCallCheckImportFile == null)
            {
                #region instantiation

                _hdnCallCheckImportFile = new CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(
                    null);
                _hdnCallCheckImportFile.Controller = this;
                _hdnCallCheckImportFile.Id = "hdnCallCheckImportFile";

                _hdnCallCheckImportFile.Name = "hdnCallCheckImportFile";
                // Relies on _tblMainTableTrRowMiddleTdCell1TblForm having been built by the base
                // initializer; if it is still null, the element simply gets no parent here.
                _hdnCallCheckImportFile.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                #endregion instantiation

                #region OnClick

                // A click issues an Ajax GET to Core/GroupLanguageManagement/CheckImportFile
                // without blocking the form and sends the six hidden values as URI-encoded
                // arguments. Each Element lambda reads its field only when the trigger evaluates
                // it, so the value elements may be built after this trigger.
                _hdnCallCheckImportFile.OnClick.Add(new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewElementCallActionTrigger()
{
AreaName = "Core",
ControllerName = "GroupLanguageManagement",
ActionName = "CheckImportFile",
UseAjax = true,
BlockForm = false,
Method = HttpVerbs.Get,
Arguments = new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileID",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileID,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileName",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileName,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileLocation",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileLocation,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileFormat",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileFormat,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileLanguageCode",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileLanguageCode,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileLanguageId",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileLanguageId,
AddEncodeUri = true
},
}, })
});

                #endregion OnClick

                // Registers the element under the same Controller.Action key that its trigger
                // calls.
                GetServiceActionConfiguration(new List<String>()
{
"GroupLanguageManagement.CheckImportFile"
},
_hdnCallCheckImportFile);
            }
        }

        /// <summary>
        /// Invoked whenever the configuration of the views of type
        /// GroupLanguageManagementController is needed
        /// </summary>
        public virtual void InitializeCallImportFileElement()
        {
            // Follows the same lazy pattern as the check element. The element is only fired after
            // the archive reports the file, but the form initializer builds it up front and
            // CheckImportFileInternal builds it on demand.
            if (_hdnCallImportFile == null)
            {
                #region instantiation

                _hdnCallImportFile = new CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(
                    null);
                _hdnCallImportFile.Controller = this;
                _hdnCallImportFile.Id = "hdnCallImportFile";

                _hdnCallImportFile.Name = "hdnCallImportFile";
                _hdnCallImportFile.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                #endregion instantiation

                #region OnClick

                // Sends the same six hidden values to the ImportFile action by Ajax GET. Here the
                // language id argument comes before the language code, unlike in the
                // CheckImportFile trigger.
                _hdnCallImportFile.OnClick.Add(new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewElementCallActionTrigger()
{
AreaName = "Core",
ControllerName = "GroupLanguageManagement",
ActionName = "ImportFile",
UseAjax = true,
BlockForm = false,
Method = HttpVerbs.Get,
Arguments = new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileID",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileID,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileName",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileName,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileLocation",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileLocation,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileFormat",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileFormat,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileLaguageId",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileLanguageId,
AddEncodeUri = true
},
}, 
new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
Name = @"importFileLanguageCode",
Value = 
new CommonLibrary.MvcLib.ViewElements.Triggers.
MVCViewFormElementArgumentValue()
{
Element = () => _hdnImportFileLanguageCode,
AddEncodeUri = true
},
}, })
});

                #endregion OnClick

                GetServiceActionConfiguration(new List<String>()
{
"GroupLanguageManagement.ImportFile"
},
_hdnCallImportFile);
            }
        }

        /// <summary>
        /// Invoked whenever the configuration of the views of type
        /// GroupLanguageManagementController is needed
        /// </summary>
        public virtual void InitializeImportFileIDElement()
        {
            // All six value elements follow one pattern: ValueNode binds the element to a model
            // node through a lambda, Value takes the node as it is now, and a non-null node is
            // tagged with an identifier that carries the element's name.
            if (_hdnImportFileID == null)
            {
                #region instantiation

                _hdnImportFileID = new global::Fenlalio.CommonLibrary.MvcLib.
                    ViewElements.Elements.MVCViewHidden(null);
                _hdnImportFileID.Controller = this;
                _hdnImportFileID.Id = "hdnImportFileID";

                _hdnImportFileID.Name = "hdnImportFileID";
                // The lambda reads Model.FileId each time it is evaluated, while the Value
                // assignment below captures the node once.
                _hdnImportFileID.ValueNode = () => Model.FileId;
                _hdnImportFileID.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _hdnImportFileID.Value = Model.FileId;
                // A null node gets no identifier, but the element is still created and parented.
                if (Model.FileId != null)
                {
                    var nodeBaseId = new global::Fenlalio.CommonLibrary.MvcLib.
                        TreeModel.MVCViewElementNodeIdentifier(Model.FileId);
                    nodeBaseId.Name = "hdnImportFileID";
                    Model.FileId.NodeId = nodeBaseId;
                }
                #endregion instantiation
            }
        }

        /// <summary>
        /// Invoked whenever the configuration of the views of type
        /// GroupLanguageManagementController is needed
        /// </summary>
        public virtual void InitializeImportFileNameElement()
        {
            if (_hdnImportFileName == null)
            {
                #region instantiation

                _hdnImportFileName = new global::Fenlalio.CommonLibrary.MvcLib.
                    ViewElements.Elements.MVCViewHidden(null);
                _hdnImportFileName.Controller = this;
                _hdnImportFileName.Id = "hdnImportFileName";

                _hdnImportFileName.Name = "hdnImportFileName";
                // In this element the model node holds the countdown text set by ImportInternal
                // and lowered by CheckImportFileInternal.
                _hdnImportFileName.ValueNode = () => Model.ImportFileName;
                _hdnImportFileName.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _hdnImportFileName.Value = Model.ImportFileName;
                if (Model.ImportFileName != null)
                {
                    var nodeBaseId = new global::Fenlalio.CommonLibrary.MvcLib.
                        TreeModel.MVCViewElementNodeIdentifier(Model.ImportFileName);
                    nodeBaseId.Name = "hdnImportFileName";
                    Model.ImportFileName.NodeId = nodeBaseId;
                }
                #endregion instantiation
            }
        }

        /// <summary>
        /// Invoked whenever the configuration of the views of type
        /// GroupLanguageManagementController is needed
        /// </summary>
        public virtual void InitializeImportFileLocationElement()
        {
            if (_hdnImportFileLocation == null)
            {
                #region instantiation

                _hdnImportFileLocation = new global::Fenlalio.CommonLibrary.MvcLib.
                    ViewElements.Elements.MVCViewHidden(null);
                _hdnImportFileLocation.Controller = this;
                _hdnImportFileLocation.Id = "hdnImportFileLocation";

                _hdnImportFileLocation.Name = "hdnImportFileLocation";
                // Bound like the others; this class itself never assigns Model.ImportFileLocation,
                // so the field carries whatever value the model already holds.
                _hdnImportFileLocation.ValueNode = () => Model.ImportFileLocation;
                _hdnImportFileLocation.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _hdnImportFileLocation.Value = Model.ImportFileLocation;
                if (Model.ImportFileLocation != null)
                {
                    var nodeBaseId = new global::Fenlalio.CommonLibrary.MvcLib.
                        TreeModel.MVCViewElementNodeIdentifier(Model.ImportFileLocation);
                    nodeBaseId.Name = "hdnImportFileLocation";
                    Model.ImportFileLocation.NodeId = nodeBaseId;
                }
                #endregion instantiation
            }
        }

        /// <summary>
        /// Invoked whenever the configuration of the views of type
        /// GroupLanguageManagementController is needed
        /// </summary>
        public virtual void InitializeImportFileLanguageIdElement()
        {
            if (_hdnImportFileLanguageId == null)
            {
                #region instantiation

                _hdnImportFileLanguageId = new global::Fenlalio.CommonLibrary.MvcLib.
                    ViewElements.Elements.MVCViewHidden(null);
                _hdnImportFileLanguageId.Controller = this;
                _hdnImportFileLanguageId.Id = "hdnImportFileLanguageId";

                _hdnImportFileLanguageId.Name = "hdnImportFileLanguageId";
                // Model.ImportFileLanguageId holds the id as a string, filled from the numeric
                // Model.LanguageId in ImportInternal.
                _hdnImportFileLanguageId.ValueNode = () => Model.ImportFileLanguageId;
                _hdnImportFileLanguageId.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _hdnImportFileLanguageId.Value = Model.ImportFileLanguageId;
                if (Model.ImportFileLanguageId != null)
                {
                    var nodeBaseId = new global::Fenlalio.CommonLibrary.MvcLib.
                        TreeModel.MVCViewElementNodeIdentifier(Model.ImportFileLanguageId);
                    nodeBaseId.Name = "hdnImportFileLanguageId";
                    Model.ImportFileLanguageId.NodeId = nodeBaseId;
                }
                #endregion instantiation
            }
        }

        /// <summary>
        /// Invoked whenever the configuration of the views of type
        /// GroupLanguageManagementController is needed
        /// </summary>
        public virtual void InitializeImportFileLanguageCodeElement()
        {
            if (_hdnImportFileLanguageCode == null)
            {
                #region instantiation

                _hdnImportFileLanguageCode = new global::Fenlalio.CommonLibrary.MvcLib.
                    ViewElements.Elements.MVCViewHidden(null);
                _hdnImportFileLanguageCode.Controller = this;
                _hdnImportFileLanguageCode.Id = "hdnImportFileLanguageCode";

                _hdnImportFileLanguageCode.Name = "hdnImportFileLanguageCode";
                // Model.ImportFileLanguageCode is copied from Model.LanguageCode in
                // ImportInternal, before any of these elements are rendered.
                _hdnImportFileLanguageCode.ValueNode = () => Model.ImportFileLanguageCode;
                _hdnImportFileLanguageCode.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _hdnImportFileLanguageCode.Value = Model.ImportFileLanguageCode;
                if (Model.ImportFileLanguageCode != null)
                {
                    var nodeBaseId = new global::Fenlalio.CommonLibrary.MvcLib.
                        TreeModel.MVCViewElementNodeIdentifier(Model.ImportFileLanguageCode);
                    nodeBaseId.Name = "hdnImportFileLanguageCode";
                    Model.ImportFileLanguageCode.NodeId = nodeBaseId;
                }
                #endregion instantiation
            }
        }

        /// <summary>
        /// Invoked whenever the configuration of the views of type
        /// GroupLanguageManagementController is needed
        /// </summary>
        public virtual void InitializeImportFileFormatElement()
        {
            if (_hdnImportFileFormat == null)
            {
                #region instantiation

                _hdnImportFileFormat = new global::Fenlalio.CommonLibrary.MvcLib.
                    ViewElements.Elements.MVCViewHidden(null);
                _hdnImportFileFormat.Controller = this;
                _hdnImportFileFormat.Id = "hdnImportFileFormat";

                _hdnImportFileFormat.Name = "hdnImportFileFormat";
                // Model.ImportFileFormat receives the manager name from the extension switch, not
                // the extension itself.
                _hdnImportFileFormat.ValueNode = () => Model.ImportFileFormat;
                _hdnImportFileFormat.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _hdnImportFileFormat.Value = Model.ImportFileFormat;
                if (Model.ImportFileFormat != null)
                {
                    var nodeBaseId = new global::Fenlalio.CommonLibrary.MvcLib.
                        TreeModel.MVCViewElementNodeIdentifier(Model.ImportFileFormat);
                    nodeBaseId.Name = "hdnImportFileFormat";
                    Model.ImportFileFormat.NodeId = nodeBaseId;
                }
                #endregion instantiation
            }
        }


        #region InitializeElementMethods

        /// <summary>
        /// Calls the base initializer first so the form table exists, then builds each of the eight
        /// hidden elements and appends it. The order of the Add calls sets their order in
        /// ChildElements.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormElement()
        {
            base.InitializeMainTableRowMiddleCell1FormElement();
            InitializeCallCheckImportFileElement();
            // Each Add follows its Initialize call, because the field is null until that call
            // returns.
            _tblMainTableTrRowMiddleTdCell1TblForm.
                ChildElements.Add(_hdnCallCheckImportFile);
            InitializeCallImportFileElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.
                ChildElements.Add(_hdnCallImportFile);
            InitializeImportFileIDElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.
                ChildElements.Add(_hdnImportFileID);
            InitializeImportFileNameElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.
                ChildElements.Add(_hdnImportFileName);
            InitializeImportFileLocationElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.
                ChildElements.Add(_hdnImportFileLocation);
            InitializeImportFileFormatElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.
                ChildElements.Add(_hdnImportFileFormat);
            InitializeImportFileLanguageIdElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.
                ChildElements.Add(_hdnImportFileLanguageId);
            InitializeImportFileLanguageCodeElement();
            _tblMainTableTrRowMiddleTdCell1TblForm.
                ChildElements.Add(_hdnImportFileLanguageCode);
        }
        #endregion InitializeElementMethods

        #region FillModel
        /// <summary>
        /// Runs after base.FillModel has loaded the response and only fills gaps. The language id
        /// is taken from ImportLanguageId, then ImportPostLanguageId, then a service lookup by
        /// code; the code is taken from ImportLanguageCode, then ImportPostLanguageCode.
        /// </summary>
        protected override void FillModel(InitGroupLanguageManagementModelResponseMessage resp)
        {
            base.FillModel(resp);

            // A language id already set by base.FillModel wins over any request value.
            if (!Model.LanguageId.HasValue)
            {
                if (ImportLanguageId.HasValue)
                {
                    Model.LanguageId.Value = ImportLanguageId.Value;
                }
            }

            // Null and empty codes are both skipped, so an existing code is never replaced by an
            // empty one.
            if (!Model.LanguageCode.HasValue && !string.IsNullOrEmpty(ImportLanguageCode))
            {
                Model.LanguageCode.Value = ImportLanguageCode;
            }

            // The post-import values are used only when the first pair left the id unset. For
            // example, with ImportLanguageId empty and ImportPostLanguageId 7, the id becomes 7.
            if (!Model.LanguageId.HasValue)
            {
                if (ImportPostLanguageId.HasValue)
                {
                    Model.LanguageId.Value = ImportPostLanguageId.Value;
                }
            }

            if (!Model.LanguageCode.HasValue && !string.IsNullOrEmpty(ImportPostLanguageCode))
            {
                Model.LanguageCode.Value = ImportPostLanguageCode;
            }

            // If no source supplied an id, the code is the last resort. It is resolved through
            // GetLanguageByCode, and on success Model.Language is filled as well.
            if (!Model.LanguageId.HasValue)
            {
                if (Model.LanguageCode.HasValue)
                {
                    using (var coreService = new CoreServiceClient())
                    {
                        // The request carries the current user context along with the code being
                        // resolved.
                        var req = new GetLanguageByCodeRequestMessage(CurrentUserContext);
                        req.Code = Model.LanguageCode.Value;

                        var response = coreService.GetLanguageByCode(req);
                        // A null response or a null query result means the code matched no
                        // language. The id then stays unset and the user is sent to
                        // TranslationManagement/Index.
                        if (response != null && response.QueryResult != null)
                        {
                            Model.LanguageId.Value = response.QueryResult.Id;

                            // CoreModelsAdapter.Transform builds the model language from the
                            // current Model.Language value and the query result, and the result is
                            // stored back.
                            Model.Language.Value = CoreModelsAdapter.Transform(Model.Language.Value, response.QueryResult);
                        }
                        else
                        {
                            base.AddMessageToPanel(MessageType.Warning,
                                TranslatorSentences.CoreMessages.GroupLanguageManagementLanguageNotFound.Value);
                            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                            {                                
                                // FillModel returns nothing, so the redirect goes out as markup
                                // written through the text writer rather than as an ActionResult.
                                this.WriteRedirectToAction(htmlTextWriter, "Core", "TranslationManagement", "Index", null, false);
                            }
                        }
                    }
                }
                else
                {
                    // Reached when neither an id nor a code was supplied, which triggers a
                    // different warning but the same redirect.
                    base.AddMessageToPanel(MessageType.Warning,
                        TranslatorSentences.CoreMessages.GroupLanguageManagementNoLanguageSelected.Value);
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        this.WriteRedirectToAction(htmlTextWriter, "Core", "TranslationManagement", "Index", null, false);
                    }
                }
            }
        }

        #endregion FillModel

        /// <summary>
        /// Exports a language's sentence groups through SentenceGroupExport and sends the browser
        /// to the archived result. A null languageId skips the service call entirely; scopeId,
        /// sentenceGroupId and format are passed as they are, null included.
        /// </summary>
        public ActionResult Export(long? languageId, long? scopeId, long? sentenceGroupId, string format)
        {
            if (languageId != null)
            {
                using (var coreService = new CoreServiceClient())
                {

                    // MasterLanguageId comes from the MasterLanguageId app setting.
                    // Convert.ToInt64 turns a missing setting into 0 and throws FormatException on
                    // non-numeric text.
                    var req = new SentenceGroupExportRequestMessage(CurrentUserContext)
                                  {
                                      LanguageId = languageId.Value,
                                      ScopeId = (scopeId == null ? null : scopeId),
                                      SentenceGroupId = sentenceGroupId,
                                      MasterLanguageId = Convert.ToInt64(ConfigurationManager.AppSettings["MasterLanguageId"]),
                                      Format = format
                                  };

                    var response = coreService.SentenceGroupExport(req);
                    // On success, the messages panel is initialized and rendered before the
                    // redirect script, so the info message is written ahead of the navigation to
                    // the document URL built from response.DocId.
                    if (response.Success)
                    {
                        AddMessageToPanel(MessageType.Info, response.InfoMessage);
                        InitializeMessagesPanel();
                        using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                        {
                            // Rendering writes the queued panel messages into the same response
                            // that carries the redirect.
                            _messagesPanel.Render(htmlTextWriter);
                            WriteRedirectToUrl(htmlTextWriter, ArchiveHelper.GetRetrieveFileURL(response.DocId, false, false, null), true, false, false);
                        }
                    }
                    else if (!String.IsNullOrEmpty(response.InfoMessage))
                    {
                        // A failure with a message only queues a warning and nothing is written
                        // here. A failure without a message adds nothing at all.
                        AddMessageToPanel(MessageType.Warning, response.InfoMessage);
                    }
                }
            }
            // Each path that completes returns EmptyResult, because any output has already been
            // written through the text writer.
            return new EmptyResult();
        }

        /// <summary>
        /// Handles the finished upload popup. It reads the uploaded document, maps its extension to
        /// an import manager, fills the hidden import values, and writes a script that starts
        /// polling the archive for the file.
        /// </summary>
        protected override ActionResult ImportInternal()
        {
            var extension = "";
            // The popup model may be either uploader type. Any other type leaves extension as an
            // empty string, which reaches the Invalid Format branch.
            var model = GetModelInstance(ImportpopupModelKey);
            if (model is DocumentUploaderModel)
            {
                DocumentUploaderModel uploaderModel = (DocumentUploaderModel)model;
                Model.FileId.Value = uploaderModel.FileId;
                // Example: a SingleFilePath ending in Report.XLSX gives .XLSX, then XLSX once the
                // dot is dropped, then xlsx after lowering.
                extension = Path.GetExtension(uploaderModel.SingleFilePath).Substring(1).ToLowerInvariant();
            }
            else if (model is DocumentAlternateUploadModel)
            {
                DocumentAlternateUploadModel alternateModel = (DocumentAlternateUploadModel)model;
                // Only the first document of the alternate upload model is used; First throws
                // InvalidOperationException if the collection is empty.
                var document = alternateModel.Documents.Value.First().Value;
                Model.FileId.Value = document.FileId;
                extension = Path.GetExtension(document.Name).Substring(1).ToLowerInvariant();
            }


            var extensionManager = "";
            // Only xlsx is accepted, and it maps to the Excel manager. xml and every other
            // extension throw ApplicationException, each with its own message.
            switch (extension)
            {
                case "xml":
                    throw new ApplicationException("Xml Format is no longer supported");

                case "xlsx":
                    extensionManager = "Excel";
                    break;
                default:
                    throw new ApplicationException("Invalid Format");
            }

            // The manager name goes into Model.Format and is then copied to the hidden format
            // field, so the later import request sends Excel as its format.
            Model.Format.Value = extensionManager;
            // Seeds the countdown carried in the ImportFileName hidden field; the script below
            // passes the same 2 to WaitForFileInArchive.
            Model.ImportFileName.Value = "2";
            Model.ImportFileLanguageCode.Value = Model.LanguageCode.Value;
            Model.ImportFileFormat.Value = Model.Format.Value;
            // Requires Model.LanguageId to hold a value; if it is null, the inner .Value throws
            // InvalidOperationException.
            Model.ImportFileLanguageId.Value = Model.LanguageId.Value.Value.ToString();
            AddMessageToPanel(MessageType.Info,
                TranslatorSentences.CoreMessages.GroupLanguageManagementImportSuccess.Value);
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                // Any element missing in this request is built now. The model nodes were filled
                // above, so elements created here capture the filled values.
                if (_hdnCallCheckImportFile == null)
                {
                    InitializeCallCheckImportFileElement();
                }
                if (_hdnImportFileID == null)
                {
                    InitializeImportFileIDElement();
                }
                if (_hdnImportFileName == null)
                {
                    InitializeImportFileNameElement();
                }
                if (_hdnImportFileLocation == null)
                {
                    InitializeImportFileLocationElement();
                }
                if (_hdnImportFileFormat == null)
                {
                    InitializeImportFileFormatElement();
                }
                if (_hdnImportFileLanguageId == null)
                {
                    InitializeImportFileLanguageIdElement();
                }
                if (_hdnImportFileLanguageCode == null)
                {
                    InitializeImportFileLanguageCodeElement();
                }
                // Only the six value fields are written. The call elements are not rendered, and
                // the script uses only the check element's ClientId.
                _hdnImportFileID.Render(htmlTextWriter);
                _hdnImportFileName.Render(htmlTextWriter);
                _hdnImportFileLocation.Render(htmlTextWriter);
                _hdnImportFileFormat.Render(htmlTextWriter);
                _hdnImportFileLanguageId.Render(htmlTextWriter);
                _hdnImportFileLanguageCode.Render(htmlTextWriter);
                // Blocks the page with an importing message, then after 1 ms calls
                // WaitForFileInArchive with the check element's client id and a count of 2.
                htmlTextWriter.Write("<script language=\"javascript\">" +
                                     "BlockMessageWithImage('Importing...', true);" +
                                     "setTimeout('WaitForFileInArchive(\"" + _hdnCallCheckImportFile.ClientId + "\", 2)', 1);" +
                                     "</script>");
            }



            return new EmptyResult();
        }

        /// <summary>
        /// Answers one poll. It lowers the countdown, writes the six value fields again, and then
        /// writes either the script that starts the import or another delayed poll.
        /// </summary>
        protected override ActionResult CheckImportFileInternal()
        {
            // The archive client is created per request and used only for the existence check
            // below.
            var client = new ClientArchive();
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                // Example: 2 becomes 1, 1 becomes 0, and 0 or below stays 0 because index > 0
                // fails. Convert.ToInt32 reads a null value as 0 and throws FormatException on
                // non-numeric text.
                var index = Convert.ToInt32(Model.ImportFileName.Value) - 1;
                if (index > 0)
                {
                    Model.ImportFileName.Value = index.ToString();
                }
                else
                {
                    Model.ImportFileName.Value = "0";
                }
                // Builds each element missing in this request, including the ImportFile call
                // element whose client id the found-file script needs.
                if (_hdnCallCheckImportFile == null)
                {
                    InitializeCallCheckImportFileElement();
                }
                if (_hdnImportFileID == null)
                {
                    InitializeImportFileIDElement();
                }
                if (_hdnImportFileName == null)
                {
                    InitializeImportFileNameElement();
                }
                if (_hdnImportFileLocation == null)
                {
                    InitializeImportFileLocationElement();
                }
                if (_hdnImportFileFormat == null)
                {
                    InitializeImportFileFormatElement();
                }
                if (_hdnImportFileLanguageId == null)
                {
                    InitializeImportFileLanguageIdElement();
                }
                if (_hdnImportFileLanguageCode == null)
                {
                    InitializeImportFileLanguageCodeElement();
                }
                if (_hdnCallImportFile == null)
                {
                    InitializeCallImportFileElement();
                }
                // The value fields are written again so the response carries the lowered countdown
                // alongside the other import values.
                _hdnImportFileID.Render(htmlTextWriter);
                _hdnImportFileName.Render(htmlTextWriter);
                _hdnImportFileLocation.Render(htmlTextWriter);
                _hdnImportFileFormat.Render(htmlTextWriter);
                _hdnImportFileLanguageId.Render(htmlTextWriter);
                _hdnImportFileLanguageCode.Render(htmlTextWriter);

                // Asks the archive whether the temporary file exists for this file id under the
                // current user code and company code.
                if (client.TempFileExists(Model.FileId.Value, this.CurrentUserContext.GetUserCode(), this.CurrentUserContext.GetCompanyCode()))
                {
                    // When the file is found, the script passes the ImportFile element's client id
                    // to UseArchiveFile.
                    htmlTextWriter.Write("<script language=\"javascript\">" +
                       "UseArchiveFile('" + _hdnCallImportFile.ClientId + "');" +
                       "</script>");
                }
                else
                {

                    // When the file is not found, schedules another WaitForFileInArchive with the
                    // check element, the lowered countdown, and the UploadWaitTime app setting as
                    // the delay. The setting is concatenated as raw text into the setTimeout call.
                    htmlTextWriter.Write("<script language=\"javascript\">" +
                                     "setTimeout('WaitForFileInArchive(\"" + _hdnCallCheckImportFile.ClientId + "\", " + Model.ImportFileName.Value + ")', " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");" +
                                     "</script>");
                }
            }



            return new EmptyResult();
        }

        /// <summary>
        /// Imports the archived file once polling has found it. It sends the file id and format to
        /// SentenceGroupImport, queues cache invalidation, and reports the outcome through the
        /// messages panel; without a non-empty file id, it only adds an error message.
        /// </summary>
        protected override ActionResult ImportFileInternal()
        {
            if (Model.FileId.HasValue && !String.IsNullOrEmpty(Model.FileId.Value))
            {
                using (var coreService = new CoreServiceClient())
                {
                    var req = new SentenceGroupImportRequestMessage(CurrentUserContext)
                      {
                          URI = Model.FileId.Value,
                          Format = Model.Format.Value,
                      };
                    var response = coreService.SentenceGroupImport(req);
                    // Invalidation is queued on a thread-pool thread right after the service call,
                    // whether or not the import reported an error, so the request does not wait
                    // for it.
                    ThreadPool.QueueUserWorkItem(delegate
                    {
                        // Each type string names the cache whose instances are invalidated; both
                        // caches are cleared in the same work item, one after the other.
                        CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts", (string)null);
                        CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.Translator.Services.Contracts.Core.VerticalLanguageCache, Fenlalio.Translator.Services.Contracts", (string)null);
                    });

                    // A null ErrorMessage counts as success. If an InfoMessage is also present,
                    // the browser is pointed at the archived document for response.DocId.
                    if (response.ErrorMessage == null)
                    {
                        AddMessageToPanel(MessageType.Info,
                            TranslatorSentences.CoreMessages.GroupLanguageManagementImportPostSuccess.Value);
                        if (!String.IsNullOrEmpty(response.InfoMessage))
                        {
                            AddMessageToPanel(MessageType.Info, response.InfoMessage);
                            // The panel is initialized here so that the queued success and info
                            // messages are rendered before the redirect script.
                            InitializeMessagesPanel();
                            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                            {
                                _messagesPanel.Render(htmlTextWriter);
                                WriteRedirectToUrl(htmlTextWriter, ArchiveHelper.GetRetrieveFileURL(response.DocId, false, false, null), true, false, false);
                            }

                            AddMessageToPanel(MessageType.Info, string.Format("For more information, please give this code to the development team: {0}", response.DocId));
                        }
                    }
                    else
                    {
                        // A non-null ErrorMessage is shown as a warning, and nothing is written to
                        // the response.
                        AddMessageToPanel(MessageType.Warning, response.ErrorMessage);
                    }
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, TranslatorSentences.CoreMessages.GroupLanguageManagementImportPostError.Value);
            }
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Performs the same import as ImportFileInternal, but the file id and format come from
        /// ImportPostFileId and ImportPostFormat instead of the hidden fields.
        /// </summary>
        protected override ActionResult ImportPostInternal()
        {
            Model.FileId.Value = ImportPostFileId;
            Model.Format.Value = ImportPostFormat;
            if (Model.FileId.HasValue && !String.IsNullOrEmpty(Model.FileId.Value))
            {
                using (var coreService = new CoreServiceClient())
                {
                    var req = new SentenceGroupImportRequestMessage(CurrentUserContext)
                                  {
                                      URI = Model.FileId.Value,
                                      Format = Model.Format.Value
                                  };
                    // The same cache invalidation is queued after this call, again regardless of
                    // the import's outcome.
                    var response = coreService.SentenceGroupImport(req);
                    ThreadPool.QueueUserWorkItem(delegate
                    {
                        CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts", (string)null);
                        CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.Translator.Services.Contracts.Core.VerticalLanguageCache, Fenlalio.Translator.Services.Contracts", (string)null);
                    });

                    if (response.ErrorMessage == null)
                    {
                        AddMessageToPanel(MessageType.Info,
                            TranslatorSentences.CoreMessages.GroupLanguageManagementImportPostSuccess.Value);
                        if (!String.IsNullOrEmpty(response.InfoMessage))
                        {
                            AddMessageToPanel(MessageType.Info, response.InfoMessage);
                            // Unlike ImportFileInternal, this path does not render the messages
                            // panel before writing the redirect script.
                            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                            {
                                WriteRedirectToUrl(htmlTextWriter, ArchiveHelper.GetRetrieveFileURL(response.DocId, false, false, null), true, false, false);
                            }
                            AddMessageToPanel(MessageType.Info, string.Format("For more information, please give this code to the development team: {0}", response.DocId));
                        }                        
                    }
                    else
                    {
                        AddMessageToPanel(MessageType.Warning, response.ErrorMessage);
                    }
                }
            }
            else
            {
                // Reached when ImportPostFileId is null or empty; no service call is made and no
                // cache is invalidated.
                AddMessageToPanel(MessageType.Error, TranslatorSentences.CoreMessages.GroupLanguageManagementImportPostError.Value);
            }
            return new global::System.Web.Mvc.EmptyResult();
        }

        #region ChildRelatedElements
        /// <summary>
        /// Twelve private accessors follow, two for each of the six value fields. Each returns its
        /// hidden element field as it stands, which is null if that element has not been built yet.
        /// </summary>
        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__f11f6254ec4f43dc8dff60c2259a9361_()
        {
            return _hdnImportFileID;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__003ddc32c2e54c089c63e9c97279d761_()
        {
            return _hdnImportFileName;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__bdd860f97a094f5ab035991bba75802b_()
        {
            return _hdnImportFileLocation;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__e85d0987e9204834870bd3c532383506_()
        {
            return _hdnImportFileFormat;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__18a47687a98a4c978fd1a44c6b589122_()
        {
            return _hdnImportFileLanguageCode;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__bc4bcfad6c624597b58e993ab458e5ce_()
        {
            return _hdnImportFileLanguageId;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__17e2ba9c0d6e4394893824c988af65ce_()
        {
            return _hdnImportFileID;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__0ddcd3b8cd32446a865c23fb6bd94f52_()
        {
            return _hdnImportFileName;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__2d4e54cf6be24aa0b96e1af92c69b59a_()
        {
            return _hdnImportFileLocation;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__9d0ded5e504341c3840ba458f9fcbbf1_()
        {
            return _hdnImportFileFormat;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__d921e29ca3ae4129aaf84ecf79c72041_()
        {
            return _hdnImportFileLanguageId;
        }

        private CommonLibrary.MvcLib.ViewElements.MVCViewElement
            ___GetSender__f51dcfdeea31466ca3e844eea35a46d5_()
        {
            return _hdnImportFileLanguageCode;
        }
        #endregion ChildRelatedElements
    }
}
