/*
 * Saves a language from the edit screen and adjusts how the model is loaded. Loading sends the id
 * being updated, and in the create perspective it replaces the loaded language with a blank
 * LanguageModel. Saving first stores any uploaded flag icon in the archive. The code must then be
 * a culture name that CultureInfo accepts and must not be used by another language; on success the
 * language is saved through the core service, translator caches are invalidated on a pool thread
 * and the user is redirected, otherwise the form is re-rendered with an error. Archive failures in
 * either save action are logged and reported as a panel error.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;
    /// <summary>
    /// The language edit controller.
    /// </summary>
    public class LanguageEditController : LanguageEditControllerGenerated
    {
        /// <summary>
        /// The fill init model.
        /// </summary>
        /// <param name="req">
        /// The req.
        /// </param>
        protected override void FillInitModelRequestMessage(InitLanguageEditModelRequestMessage req)
        {
            // The base call sets the init action name. The language id is added only when an
            // update id exists, so Create requests carry none.
            base.FillInitModelRequestMessage(req);

            if (this.UpdateId.HasValue)
            {
                req.LanguageId = this.UpdateId.Value;
            }
        }

        /// <summary>
        /// The fill model.
        /// </summary>
        /// <param name="resp">
        /// The resp.
        /// </param>
        protected override void FillModel(InitLanguageEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Runs after base.FillModel, so in LanguageCreate any loaded language is replaced by
            // an empty one while OriginalValue keeps the loaded value. LanguageUpdate keeps the
            // loaded data.
            switch (this.Model.CurrentPerspective)
            {
                case LanguageEditPerspectiveEnum.LanguageCreate:
                    this.Model.LanguageToEdit.Value = new LanguageModel();
                    break;
                case LanguageEditPerspectiveEnum.LanguageUpdate:
                    break;
            }
        }

        /// <summary>
        /// The save language.
        /// </summary>
        /// <returns>System.Web.Mvc.ActionResult</returns>
        private ActionResult SaveLanguage()
        {
            // Runs before the code checks, so an uploaded icon is stored and its hash is set even
            // if the save is later refused.
            this.UploadFlagIcon();

            if (this.IsLanguageCodeValid(this.Model.LanguageToEdit.Value.Code.Value))
            {
                using (var transClient = new CoreServiceClient())
                {
                    var isLanguageCodeAlreadyAdded = false;

                    var req = new GetLanguageByCodeRequestMessage(this.CurrentUserContext) {
                        Code = this.Model.LanguageToEdit.Value.Code.Value
                    };

                    var resp = transClient.GetLanguageByCode(req);
                    // A lookup hit on the same code is a conflict unless the edited language
                    // already exists and has that same Id. For example, editing Id 5 with code
                    // "fr" passes when the lookup returns Id 5 but fails when it returns Id 7. A
                    // new language whose code is taken always fails.
                    if (resp != null && resp.QueryResult != null
                        && resp.QueryResult.Code == this.Model.LanguageToEdit.Value.Code.Value)
                    {
                        if (!this.Model.LanguageToEdit.Value.IsNew
                            && resp.QueryResult.Id == this.Model.LanguageToEdit.Value.Id.Value)
                        {
                            ////continue if the user is managing the same language
                        }
                        else
                        {
                            isLanguageCodeAlreadyAdded = true;
                            this.AddMessageToPanel(
                                MessageType.Error, 
                                TranslatorSentences.CoreMessages.LanguageEditSaveCodeValidation.Value);
                        }
                    }

                    if (!isLanguageCodeAlreadyAdded)
                    {
                        var transactionReq = new SaveLanguageRequestMessage(this.CurrentUserContext)
                        {
                            Language = CoreModelsAdapter.Transform(this.Model.LanguageToEdit.Value)
                        };

                        transClient.SaveLanguage(transactionReq);

                        this.AddMessageToPanel(
                            MessageType.Information,
                            TranslatorSentences.CoreMessages.LanguageEditSaveSuccess.Value);

                        // Queued on the thread pool, so the redirect is returned without waiting
                        // for cache invalidation to finish.
                        ThreadPool.QueueUserWorkItem(s =>
                            {
                                CacheInvalidationManager.InvalidateAllCacheInstances(
                                    "Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts",
                                    (string)null);
                            });

                        var viewRet = this.RedirectToAction("Core", "LanguageManagement", "Index", null);

                        return viewRet;
                    }
                }
            }
            else
            {
                this.AddMessageToPanel(
                    MessageType.Error, 
                    TranslatorSentences.CoreMessages.LanguageEditSaveCultureInfoValidation.Value);
            }

            // Reached when the code is not a valid culture name or is already used. The form is
            // shown again with the panel message.
            this.InitializeElements();
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// The is language code valid.
        /// </summary>
        /// <param name="code">
        /// The code.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool IsLanguageCodeValid(string code)
        {
            // Null yields false. Any other string counts as valid when CultureInfo accepts it; the
            // CultureNotFoundException thrown for unknown names derives from ArgumentException, so
            // it is caught here.
            var retValue = false;
            if (code != null)
            {
                try
                {
                    new CultureInfo(code);
                    retValue = true;
                }
                catch (ArgumentException)
                {
                    retValue = false;
                }
            }

            return retValue;
        }

        /// <summary>
        /// The save internal.
        /// </summary>
        /// <param name="frmData">
        /// The frm data.
        /// </param>
        /// <returns>System.Web.Mvc.ActionResult</returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Only ArchiveClientException is handled, which covers failures while storing the flag
            // icon. The caller then gets an EmptyResult with an error message, and any other
            // exception propagates.
            try
            {
                return this.SaveLanguage();
            }
            catch (ArchiveClientException archEx)
            {
                LogHelper.Instance.Error(archEx);
                this.AddMessageToPanel(
                    MessageType.Error, 
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ArchiveStoringFileError.Value);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Uses the same handling as SaveInternal and is reached from SaveAndReturn after
        /// validation and the gates pass.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            try
            {
                return this.SaveLanguage();
            }
            catch (ArchiveClientException archEx)
            {
                LogHelper.Instance.Error(archEx);
                this.AddMessageToPanel(
                    MessageType.Error,
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ArchiveStoringFileError.Value);
                return new EmptyResult();
            }
        }
        
        protected void UploadFlagIcon()
        {
            // Reads the "flFlagIcon" upload. With no file or an empty one, the language's existing
            // FlagImageHash is kept.
            var flagFile = Request.Files["flFlagIcon"];

            if (flagFile != null && flagFile.ContentLength > 0)
            {
                var fileData = new byte[flagFile.ContentLength];
                flagFile.InputStream.Read(fileData, 0, flagFile.ContentLength);
                var archive = new ClientArchive(); 
                // The string returned by the archive is stored as the language's FlagImageHash,
                // and that hash is then saved along with the language.
                string tempHash = archive.StorePublicFileFromByteArr(flagFile.FileName, fileData);
                this.Model.LanguageToEdit.Value.FlagImageHash.Value = tempHash;
            }
        }
    }
}
