/*
 * Customizes a generated language-selection controller by overriding its hooks, calling the base
 * version first for setup and model filling and last for import. The language and scope dropdowns
 * get a localized "All" first option, and a "Standard" scope with Id 0 is added after the base
 * fills the model. Selecting a language redirects to a group-language screen, and selecting none
 * redirects to a sentence-group screen. Import accepts an uploaded XML file, stores it in the
 * temporary archive and sends its URI to the core service. It then queues a translator cache
 * invalidation and reports the result in the message panel.
 */
using System;
using Fenlalio.ReferenceData.Services.Contracts;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts.Core;
namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class LanguageSelectController : Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageSelectControllerGenerated
    {
        /// <summary>
        /// The base call runs first, so the first-option text set here is the one left in place. It
        /// comes from the global sentence lookup, with "All" as the fallback.
        /// </summary>
        public override void InitializeLanguageElement()
        {
            base.InitializeLanguageElement();
            _selLanguage.DefaultFirstOptionText = GetGlobalSentenceValue("Global.Actions.All", "All");
        }

        /// <summary>
        /// Same pattern as the language element, applied to the scope dropdown.
        /// </summary>
        public override void InitializeScopeElement()
        {
            base.InitializeScopeElement();
            _selScope.DefaultFirstOptionText = GetGlobalSentenceValue("Global.Actions.All", "All");
        }

        /// <summary>
        /// Runs after the base has filled Model from the service response, so the scope list is
        /// already in place when it is checked here.
        /// </summary>
        protected override void FillModel(InitLanguageSelectModelResponseMessage resp)
        {
            base.FillModel(resp);

            // The "Standard" entry with Id 0 is prepended only when the service returned at least
            // one scope, so an empty scope list stays empty (the base leaves no list then).
            if (Model.Scopes.Value != null && Model.Scopes.Value.ChildNodesCount > 0)
            {
                // Builds a standalone node around a new result model. Inserting it at index 0 puts
                // it ahead of every scope the service returned.
                var scopeFull = new HorizontalLanguageSearchQueryResultSetModelValueNode(new HorizontalLanguageSearchQueryResultSetModel());
                scopeFull.Value.Id.Value = 0;
                scopeFull.Value.Name.Value = GetGlobalSentenceValue("Global.Actions.Standard", "Standard");
                Model.Scopes.Value.InsertChildNode(0, scopeFull);
            }
        }

        private static System.Threading.WaitCallback wu;

        /// <summary>
        /// Route values always carry the screen label and the current URL. A language Id above zero
        /// adds LanguageId and ScopeId and targets GroupLanguageManagement. For example, language 5
        /// with scope 0 (the "Standard" entry) yields LanguageId=5, ScopeId=0. A null or
        /// non-positive language Id goes to SentenceGroupManagement with only the two context
        /// values.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SelectInternal(FormCollection frmData)
        {
            Dictionary<string, object> paramObj = new Dictionary<string, object>();
            paramObj.Add("PrevCtxLbl", GetScreenLabelSentenceValue(ScreenCode, "Language Selection"));
            paramObj.Add("PrevCtxUrl", Model.CurrentUrl.Value);
            if (Model.SelectedLanguageId.HasValue && Model.SelectedLanguageId.Value > 0)
            {
                paramObj.Add("LanguageId", Model.SelectedLanguageId.Value);
                paramObj.Add("ScopeId", Model.SelectedScopeId.Value);
                return RedirectToAction("Core", "GroupLanguageManagement", "Index", paramObj);
            }
            else
            {
                return RedirectToAction("Core", "SentenceGroupManagement", "Index", paramObj);
            }
        }

        protected override System.Web.Mvc.ActionResult ImportInternal(FormCollection frmData)
        {
            System.Web.HttpPostedFileBase theFile =
                Request.Files["flImportFile"];

            // update only if the file is not null
            if (theFile != null && theFile.ContentLength > 0)
            {
                try
                {
                    // The check is case-insensitive through ToLower, so "Data.XML" passes and
                    // "data.xml.txt" does not.
                    if (theFile.FileName != null && theFile.FileName.ToLower().EndsWith(".xml"))
                    {
                        using (var client = new CoreServiceClient())
                        {
                                    // copy file contents to an byte array
                                    byte[] filebytes = new byte[theFile.ContentLength];
                                    // The buffer is sized from ContentLength, and the upload is
                                    // read into it before archiving.
                                    theFile.InputStream.Read(filebytes, 0, theFile.ContentLength);

                                    // archive client
                                    ClientArchive archiveCl = new ClientArchive();
                                    // The returned URI identifies the temporary file under the
                                    // current user and company codes. The import request carries
                                    // only this URI, not the bytes.
                                    var uri = archiveCl.StoreTempFileFromByteArr(theFile.FileName, filebytes, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                                    // also request and read , for new file from archive coz file MAY be MOVED
                                    archiveCl.RetrieveTempFileURIParameters(uri, theFile.FileName, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                                    var req = new SentenceGroupImportRequestMessage(UserContext.CurrentUserContext) { URI = uri};

                                    // After the call, cache invalidation is queued on the thread
                                    // pool. The request does not wait for it, and it is queued
                                    // whether or not the response reports an error.
                                    SentenceGroupImportResponseMessage res = client.SentenceGroupImport(req);

                                    // refresh translator caches
                                    System.Threading.ThreadPool.QueueUserWorkItem(p =>
                                    CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts", (string)null));


                                    // A null ErrorMessage means success. Otherwise, the service's
                                    // own message text is shown.
                                    if (res.ErrorMessage == null)
                                    {
                                        AddMessageToPanel(CommonLibrary.Messages.MessageType.Info, TranslatorSentences.CoreMessages.LanguageEditImportSuccess.Value);
                                    }
                                    else
                                    {
                                        AddMessageToPanel(CommonLibrary.Messages.MessageType.Error, res.ErrorMessage);
                                    }

                        }
                    }
                    else
                    {
                        // Reached for any uploaded file whose name is null or does not end in
                        // .xml.
                        AddMessageToPanel(CommonLibrary.Messages.MessageType.Error, TranslatorSentences.CoreMessages.LanguageEditImportFileValidation.Value);
                    }
                }
                catch
                {
                        // The panel message is added, and then the original exception is rethrown
                        // to the caller.
                        AddMessageToPanel(CommonLibrary.Messages.MessageType.Error, TranslatorSentences.CoreMessages.LanguageEditImportError.Value);
                    throw;
                }
            }
            else { AddMessageToPanel(CommonLibrary.Messages.MessageType.Error, TranslatorSentences.CoreMessages.LanguageEditImportSelectionValidation.Value); }
        
            // Every path that does not throw ends here, including the validation failures.
            return base.ImportInternal(frmData);
        }

    }
}
