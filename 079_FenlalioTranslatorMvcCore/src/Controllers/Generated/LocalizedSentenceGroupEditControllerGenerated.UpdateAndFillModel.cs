/*
 * Serves the GET Update action of the localized sentence group edit screen. It stores the
 * requested ids and, when model storage is on, rebuilds the model. It then checks credits and a
 * before-action hook, and hands off to UpdateInternal to initialize the model and render the view.
 * InitModelInternal sends an init request to the core service, and FillModel copies each non-empty
 * part of the response into the model. The URL, page id and package id overrides depend on the
 * model's init action and perspective, and a helper turns result rows into select options.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;
    
    public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<LocalizedSentenceGroupEditModel>
    {
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Nullable<long> id, Nullable<long> languageId)
        {
            // Kept in controller fields before the model may be replaced below, so the ids survive
            // that replacement and stay readable by overrides.
            this._updateId = id;
            this._updateLanguageId = languageId;
            // The model is created anew when the model storage is enabled
            if ((ModelStorageEnabled == true))
            {
                BeforeModelInstanciation();
                // A missing current perspective falls back to enum value 0; the hooks and the
                // initialization steps that follow run in this order, with bound arguments
                // processed before defaults are set.
                base.Model = new LocalizedSentenceGroupEditModel(LocalizedSentenceGroupEditInitActionEnum.Update, ((LocalizedSentenceGroupEditPerspectiveEnum)((_currentPerspective.HasValue) ? _currentPerspective.Value : 0)));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                base.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            // Stays an EmptyResult when a credit or before-action check fails on an AJAX request,
            // so such callers get no view, only the messages added to the controller.
            ActionResult result = new EmptyResult();
            if (base.HasCreditsToPerformAction("LocalizedSentenceGroupEdit.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // The controller action is now handed to the UpdateInternal method, so that any specializations always remain compatible with this code
                    result = UpdateInternal();
                    // The after-action hook runs whatever UpdateInternal returned, but credit is
                    // charged only when the action is reported successful.
                    this.ExecuteAfterActionMetaAction("Update");
                    if (base.IsActionSuccesful())
                    {
                        // The credit key prefixes the screen code, so a screen code of "ABC" gives
                        // "ABC.LocalizedSentenceGroupEdit.Update".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".LocalizedSentenceGroupEdit.Update"), "LocalizedSentenceGroupEdit", "Translator");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("Update");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        // Elements are initialized so the full view can still render with the
                        // failure message.
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult UpdateInternal()
        {
            base.InitModel();
            // If model initialization started a redirect, no view is rendered over it.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Setting AvoidInitializingElements skips both element and view-action setup, and the
            // view is rendered without them.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook for subclasses, reached only when model storage is enabled, after model
        /// attributes are initialized and before defaults are set.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        
        protected virtual String GetUpdateHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("Core/LocalizedSentenceGroupEdit/Update");
            // The enum is formatted by name, so the Default perspective gives
            // "Core/LocalizedSentenceGroupEdit/Update?Perspective=Default"; the id and language id
            // are not part of the link.
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }
        
        protected override String GetHyperLink()
        {
            // Null when there is no model or when the model was created for another init action.
            String url = null;
            if (((Model != null) 
                        && (Model.InitAction == LocalizedSentenceGroupEditInitActionEnum.Update)))
            {
                url = GetUpdateHyperLink();
            }
            return url;
        }
        
        protected override String GetPageId()
        {
            // With no model the page id is returned; with a model, only the Default perspective
            // yields it and any other perspective gives null.
            String pageID = null;
            if ((Model != null))
            {
                if ((Model.CurrentPerspective == LocalizedSentenceGroupEditPerspectiveEnum.Default))
                {
                    pageID = "18000005";
                }
            }
            else
            {
                pageID = "18000005";
            }
            return pageID;
        }
        
        protected override String GetPackageId()
        {
            // Unlike GetPageId, a null model gives a null package id.
            String packageId = null;
            if (((Model != null) 
                        && (Model.CurrentPerspective == LocalizedSentenceGroupEditPerspectiveEnum.Default)))
            {
                packageId = "core.18000005";
            }
            return packageId;
        }
        
        protected enum ToolBarEnum
        {
            Back = 0,
            TopSaveAndBack = 1,
            ClosePopUp = 2,
        }
        protected override void InitModelInternal()
        {
            // When the init transaction is avoided, neither the service call nor the page name
            // assignment happens.
            if ((this.AvoidCallingInitTransaction == false))
            {
                InitLocalizedSentenceGroupEditModelResponseMessage resp;
                // The client is disposed when the using block ends, after the response has been
                // received; the response is used only after that.
                using (CoreServiceClient svc = new CoreServiceClient())
                {
                    InitLocalizedSentenceGroupEditModelRequestMessage req = new InitLocalizedSentenceGroupEditModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = svc.InitLocalizedSentenceGroupEditModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen label lookup for this screen code.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "LocalizedSentenceGroupEdit"));
            }
        }
        
        protected virtual void FillModel(InitLocalizedSentenceGroupEditModelResponseMessage resp)
        {
            // Collections are copied only when non-null and non-empty, so an empty list leaves the
            // model's current value untouched; OriginalValue is set to the same value so each node
            // starts unchanged.
            if (((resp.MatchingResults != null) 
                        && (resp.MatchingResults.Count > 0)))
            {
                base.Model.MatchingResults.Value = CoreModelsAdapter.Transform(base.Model.MatchingResults.Value, resp.MatchingResults);
                base.Model.MatchingResults.OriginalValue = base.Model.MatchingResults.Value;
            }
            if ((resp.CurrentLanguage != null))
            {
                base.Model.CurrentLanguage.Value = CoreModelsAdapter.Transform(base.Model.CurrentLanguage.Value, resp.CurrentLanguage);
                base.Model.CurrentLanguage.OriginalValue = base.Model.CurrentLanguage.Value;
            }
            if ((resp.CurrentGroup != null))
            {
                base.Model.CurrentGroup.Value = CoreModelsAdapter.Transform(base.Model.CurrentGroup.Value, resp.CurrentGroup);
                base.Model.CurrentGroup.OriginalValue = base.Model.CurrentGroup.Value;
            }
            if (((resp.HorizontalLanguages != null) 
                        && (resp.HorizontalLanguages.Count > 0)))
            {
                base.Model.HorizontalLanguages.Value = CoreModelsAdapter.Transform(base.Model.HorizontalLanguages.Value, resp.HorizontalLanguages);
                base.Model.HorizontalLanguages.OriginalValue = base.Model.HorizontalLanguages.Value;
            }
            // The nullable id is copied only when it has a value; otherwise the model keeps its
            // previous selection.
            if (resp.SelectedHorizontalLanguageId.HasValue)
            {
                base.Model.SelectedHorizontalLanguageId.Value = resp.SelectedHorizontalLanguageId;
                base.Model.SelectedHorizontalLanguageId.OriginalValue = base.Model.SelectedHorizontalLanguageId.Value;
            }
            if (((resp.SentenceValuesToSave != null) 
                        && (resp.SentenceValuesToSave.Count > 0)))
            {
                base.Model.SentenceValuesToSave.Value = CoreModelsAdapter.Transform(base.Model.SentenceValuesToSave.Value, resp.SentenceValuesToSave);
                base.Model.SentenceValuesToSave.OriginalValue = base.Model.SentenceValuesToSave.Value;
            }
            // Runs after every response field has been copied, so the hook sees the filled model.
            OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(InitLocalizedSentenceGroupEditModelRequestMessage req)
        {
            // The action name is set only for the Update init action; for any other it stays unset
            // on the request.
            if ((base.Model.InitAction == LocalizedSentenceGroupEditInitActionEnum.Update))
            {
                req.ControllerInitActionName = LocalizedSentenceGroupEditInitActionEnum.Update.ToString();
            }
        }
        
        private INode GetSelectedHorizontalLanguageIdNode()
        {
            return base.Model.SelectedHorizontalLanguageId;
        }
        
        private MVCViewOption CreateHorizontalLanguageOption(HorizontalLanguageSearchQueryResultSetModelValueNode item)
        {
            // The option is selected only when the model has a selected id equal to the item's id,
            // so a selected id of 5 marks the row with Id 5 and no other.
            return new MVCViewOption(null) {
                    Text = item.Value.Name, 
                    Value = item.Value.Id, 
                    Selected = ((base.Model.SelectedHorizontalLanguageId.HasValue 
                                && base.Model.SelectedHorizontalLanguageId.Value.Equals(item.Value.Id.Value)))};
        }
    }
}
