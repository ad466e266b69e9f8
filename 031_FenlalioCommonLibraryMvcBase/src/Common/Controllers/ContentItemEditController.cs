/*
 * Extends the generated content item edit controller to set up the edit model for create, update
 * or copy and to check and save content items. FillModel runs after the base fill and prepares the
 * item for the current perspective. CreateInternal and SaveAsNewInternal switch the perspective to
 * Copy, which keeps the loaded content but marks it new with a blank code. Both save actions go
 * through SaveContentItem, which prepares each language's HTML, requires English, checks the code
 * with the common service, persists and invalidates caches, then writes a redirect into the
 * response.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Messages;
using System.Net;
using System.Threading;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class ContentItemEditController : ContentItemEditControllerGenerated
    {
        public override void OnBeforeInitializeElements()
        {
            // Sets the skin stylesheet URL on the model before the base initialization runs.
            GetSkins();
            base.OnBeforeInitializeElements();
        }

        /// <summary>
        /// Gets the custom skin CSS for the current skin
        /// </summary>
        public void GetSkins()
        {
            var controller = new Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase();
            // For an original skin code "Blue" the relative path becomes Skins\Blue\Styles.css,
            // which a new base controller turns into a content URL.
            Model.CustomSkinCss.Value = controller.GenerateContentUrl(String.Format(@"Skins\{0}\Styles.css", this.CurrentUserContext.OriginalSkinCode));
        }

        protected override void FillModel(InitContentItemEditModelResponseMessage resp)
        {
            // The base fill runs first, so the perspective and any loaded item are in place for
            // the switch below.
            base.FillModel(resp);

            switch (Model.CurrentPerspective)
            {
                case Models.ContentItemEditPerspectiveEnum.Create:
                    // Create drops any loaded item and starts from an empty model.
                    Model.ContentItemtoSave.Value = new ContentItemModel();
                    break;
                case Models.ContentItemEditPerspectiveEnum.Update:
                    // Update decodes archive links in every language value, reversing the encoding
                    // that SaveContentItem applies before persisting.
                    foreach (var content in Model.ContentItemtoSave.Value.HTMLCode.GetAllValues())
                    {
                        content.Value = MVCViewTinyMCEScript.decodeArquiveLinks(content.Value);
                    }
                    break;
                case Models.ContentItemEditPerspectiveEnum.Copy:
                    PrepareToCopy();
                    break;

            }
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // If the save fails, nothing is written and the messages added by SaveContentItem are
            // shown. The action returns an empty result either way, because the redirect goes
            // through the writer.
            if (SaveContentItem())
            {
                using (var sw = CreateHtmlTextWriter())
                {
                    // Reloads the item in the Update perspective, using the Id that the item
                    // carries after Persist.
                    WriteRedirectToAction(sw, "Common", "ContentItemEdit", "Update", new Dictionary<string, object> { { "id", Model.ContentItemtoSave.Value.Id.Value.Value.ToString() } });
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            if (SaveContentItem() && Model.ContentItemtoSave.Value.Code.HasValue)
            {
                using (var sw = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(sw, "Common", "ContentItemManagement", "Index");
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult CreateInternal()
        {
            // A CreateId means the new item starts from an existing one. The perspective becomes
            // Copy before the base runs, so FillModel calls PrepareToCopy.
            if (CreateId.HasValue)
            {
                Model.CurrentPerspective = Models.ContentItemEditPerspectiveEnum.Copy;
            }

            return base.CreateInternal();
        }

        private bool SaveContentItem()
        {
            bool success = false;

            // Without a code, the save stops at once with an error message.
            if (Model.ContentItemtoSave.Value.Code.HasValue)
            {
                #region Checking English necessity
                bool englishNecessity = false;
                foreach (var c in Model.ContentItemtoSave.Value.HTMLCode.GetAllValues())
                {
                    // Each language value is HTML-decoded and its archive links are encoded before
                    // saving. Only a non-empty "en" value sets the English flag.
                    c.Value = WebUtility.HtmlDecode(c.Value);
                    c.Value = MVCViewTinyMCEScript.encodeArquiveLinks(c.Value);

                    if (c.HasValue && c.Language == "en")
                    {
                        englishNecessity = true;
                    }
                }
                #endregion

                if (englishNecessity)
                {
                    bool isUniqueCode = false;
                    bool isUpdate = false;
                    using (dynamic qryExec = Activator.CreateInstance(Utils.CommonServiceClientType))
                    {
                        dynamic request = Activator.CreateInstance(Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeRequestMessage, Fenlalio.CommonLibrary.Services.Contracts"), Utils.GetUserContext());
                        request.ContentItemCode = Model.ContentItemtoSave.Value.Code.Value;
                        dynamic response = qryExec.GetContentItemByCode(request);
                        // isUniqueCode is set true when the service returns an item for this code.
                        // isUpdate then checks whether that item is the one being edited.
                        isUniqueCode = (response.QueryResult != null);
                        if (isUniqueCode)
                        {
                            isUpdate = (Model.ContentItemtoSave.Value.Id.Value == response.QueryResult.Id);
                        }
                    }

                    // Saving goes ahead when no item has the code or the found item has the same
                    // Id. For example, editing item 7 with a code held by item 7 passes, but a
                    // code held by item 9 raises the duplicate-code error.
                    if (!isUniqueCode || isUpdate)
                    {
                        Model.ContentItemtoSave.Value.Persist("en");
                        // The local content zone cache is cleared at once.
                        ContentZoneCache.Instance.ClearCache();

                        // Other cache instances are invalidated on a thread pool thread, so the
                        // response does not wait for it. The closure reads Model when it runs.
                        ThreadPool.QueueUserWorkItem(param => 
                        {
                            CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.Caching.ContentZoneCache, Fenlalio.CommonLibrary.Common", Model.ContentItemtoSave.Value.Code.Value);
                        });


                        AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("CommonLibrary.Common.ContentItem", "Content Item", SuccessMessageActionType.Saved));
                        success = true;
                    }
                    else
                    {
                        AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.ContentItemCodeAlreadyExists.Value);
                    }
                }
                else
                {
                    ShowResultMessage(MessageType.Error, "Fill the Content Item Definition for the default language: en", "Content Item");
                }
            }
            else
            {
                ShowResultMessage(MessageType.Error, "Fill the Content Item Code", "Content Item");
            }
            return success;
        }

        protected override System.Web.Mvc.ActionResult SaveAsNewInternal(System.Web.Mvc.FormCollection frmData)
        {
            Model.CurrentPerspective = Models.ContentItemEditPerspectiveEnum.Copy;
            this.PrepareToCopy();
            // Only the code element is rebuilt and rendered back, so the client receives the
            // blanked code field.
            this.InitializeCodeElement();
            using (var sw = this.CreateHtmlTextWriter())
            {
                _txtCode.Render(sw);
            }
            return new EmptyResult();
        }

        private void PrepareToCopy()
        {
            Model.ContentItemtoSave.Value.MarkNew();
            // Clearing the code means the copy must get its own code before it passes the code
            // check in SaveContentItem.
            Model.ContentItemtoSave.Value.Code.Value = string.Empty;
        }
    }
}
