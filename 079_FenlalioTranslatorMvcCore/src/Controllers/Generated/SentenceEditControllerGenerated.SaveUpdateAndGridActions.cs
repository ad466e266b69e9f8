/*
 * Builds the sentence-editing screen controller on top of TranslatorControllerBase and routes each
 * request through one shared pipeline before any screen-specific work runs. Most actions bind
 * posted or query values, check the caller's credits, run the named before-action hook, call an
 * overridable Internal method, run the after-action hook, and charge a view credit only when the
 * action reports success. Update and UpdateGroup can also build a fresh SentenceEditModel, whose
 * InitAction and CurrentPerspective then decide the hyperlink, page id and package id returned to
 * the base class. Paging and ordering requests are passed straight to overridable or abstract
 * Internal methods.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 162
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Resources;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Controllers;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    ///  Generated Base Controller for SentenceEdit Controller.
    /// </summary>
    public abstract partial class SentenceEditControllerGenerated : TranslatorControllerBase<SentenceEditModel>
    {
        /// <summary>
        /// Fills only the model values that are still unset, so anything already bound from the
        /// request or set by a bound-arguments hook is kept. For example, with
        /// DefaultGridDatasourceSize set to 25, a fresh model gets StartIndex 1, EndIndex 25 and
        /// PageNumber 0, and the fallback-sentence grid gets the same 1 to 25 range and page 0.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Requires the DefaultGridDatasourceSize app setting to hold an integer; int.Parse
            // throws if the setting is missing or not numeric, and this happens only when the
            // value is unset.
            if (!Model.SelectFallBackSentenceEndIndex.HasValue) { Model.SelectFallBackSentenceEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); }
            if (!Model.CurrentPagingStyle.HasValue) { Model.CurrentPagingStyle.Value = 0; }
            if (!Model.SelectFallBackSentencePageNumber.HasValue) { Model.SelectFallBackSentencePageNumber.Value = 0; }
            if (!Model.StartIndex.HasValue) { Model.StartIndex.Value = 1; }
            if (!Model.EndIndex.HasValue) { Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); }
            if (!Model.SelectFallBackSentenceStartIndex.HasValue) { Model.SelectFallBackSentenceStartIndex.Value = 1; }
            if (!Model.PageNumber.HasValue) { Model.PageNumber.Value = 0; }
 
        }

        /// <summary>
        /// Gives the selected fallback sentence and the search criteria new empty objects,
        /// replacing any earlier values, so later steps and the view never meet these two nodes
        /// unset.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SelectedFallBackSentence.Value = new SentenceModel();
            Model.SearchCriteria.Value = new GetSentenceListByCodeQueryParametersModel();
        }
            		/// <summary>
		/// Action: SaveAndReturn
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
            System.Web.Mvc.ActionResult result = null;
            // With model storage off, a request can arrive without a model; one is built here so
            // UpdateValueNodes below has a target.
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }


            // Posted form values are copied into the model before the credit check, so a refused
            // request still redisplays what the user typed.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			// EmptyResult is the answer for refused Ajax requests; only full-page requests get the
			// view rebuilt in the branches below.
			result = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceEdit.SaveAndReturn"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveAndReturn"))
                {
                    // The after-action hook runs even when the Internal method reports failure;
                    // only the credit charge depends on IsActionSuccesful.
                    result = SaveAndReturnInternal(frmData);
				    this.ExecuteAfterActionMetaAction("SaveAndReturn");
                    if(IsActionSuccesful()){
                         // The credit key joins ScreenCode with the action key, so the same action
                         // used from different screens is charged under different keys.
                         CreditManagementHelper.CreditViewAction(this,ScreenCode+".SentenceEdit.SaveAndReturn", "SentenceEdit", "Translator");
                    }
                }
                else
                {
                    // A failed before-action hook skips the Internal method and the after-action
                    // hook entirely; the user gets a failure message and, for a normal page
                    // request, the current model redisplayed.
                    AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits give the same outcome as a failed before-action hook,
                // except for the message added.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
		}

		/// <summary>
		/// SaveAndReturnInternal method
		/// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
            InitializeElements();
            return View(ViewName, Model);
		}
		/// <summary>
		/// Action: SelectHorizontalLanguage
		/// </summary>
		public ActionResult SelectHorizontalLanguage(FormCollection frmData)
		{
            System.Web.Mvc.ActionResult result = null;
            // Same guard as SaveAndReturn: the model is built when storage is off and none exists,
            // then the form is bound into it.
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }


            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			result = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceEdit.SelectHorizontalLanguage"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectHorizontalLanguage"))
                {
                    // Runs the overridable step with the form already bound into Model, so
                    // overrides can read the chosen language from the model or from frmData.
                    result = SelectHorizontalLanguageInternal(frmData);
				    this.ExecuteAfterActionMetaAction("SelectHorizontalLanguage");
                    if(IsActionSuccesful()){
                         CreditManagementHelper.CreditViewAction(this,ScreenCode+".SentenceEdit.SelectHorizontalLanguage", "SentenceEdit", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectHorizontalLanguage");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
		}

		/// <summary>
		/// SelectHorizontalLanguageInternal method
		/// </summary>
        protected virtual ActionResult SelectHorizontalLanguageInternal(FormCollection frmData)
		{
            InitializeElements();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Method to fill model with data (Default).
		/// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }

		private void MainFormUpdateReferenceDataVersionNorm()
		{
                
		}
		private void MainFormExtensibleAttributesUpdate()
		{
                
		}
		/// <summary>
		/// Uses the _currentInitAction and _currentPerspective fields, so callers such as
		/// SentencesGoToPage must set them before InitializeModel for the rebuilt model to match
		/// the page that posted.
		/// </summary>
		protected override SentenceEditModel CreateModel()
		{
			return new SentenceEditModel(_currentInitAction, _currentPerspective);
		}

        /// <summary>
        /// Only GET requests reach Update.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Nullable<Int64> id)
        {
            // The id is kept on the controller rather than passed on, because UpdateInternal and
            // the hooks take no arguments.
            _updateId = id;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to Update, so a plain Update request gets the
                // Update page id and link.
                Model = new SentenceEditModel(SentenceEditInitActionEnum.Update, _currentPerspective ?? SentenceEditPerspectiveEnum.Update);
                AfterModelInstanciation();
                // Order matters: attributes are created first, bound arguments are applied next,
                // and defaults then fill only what is still unset.
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceEdit.Update"))
            {
                //Execute Before Callback Methods
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // With model storage off, no model is built here; the credit check and hooks
                    // run against whatever model the base class holds.
                    result = UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if(IsActionSuccesful()){
                         CreditManagementHelper.CreditViewAction(this, ScreenCode+".SentenceEdit.Update", "SentenceEdit", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// InitModel may start a redirect; the EmptyResult then stops the view from being rendered
        /// over it.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) { return new EmptyResult(); }
            // AvoidInitializingElements lets a caller skip rebuilding page elements and view
            // actions, while the view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBoundArguments() { }

        /// <summary>
        /// Builds a relative link from the current perspective's enum name, for example
        /// "Core/SentenceEdit/Update?Perspective=Update"; the update id is not included.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder linkBuilder = new StringBuilder();
            linkBuilder.Append("Core/SentenceEdit/Update");
            linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return linkBuilder.ToString();
        }

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult UpdateGroup(Nullable<Int64> id)
        {
            // UpdateGroup follows the same steps as Update, with its own id field, init action and
            // fallback perspective.
            _updateGroupId = id;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without a perspective the model takes UpdateGroup, which GetPageId and
                // GetPackageId map to their third ids.
                Model = new SentenceEditModel(SentenceEditInitActionEnum.UpdateGroup, _currentPerspective ?? SentenceEditPerspectiveEnum.UpdateGroup);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdateGroupBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceEdit.UpdateGroup"))
            {
                //Execute Before Callback Methods
                if (this.ExecuteBeforeActionMetaAction("UpdateGroup"))
                {
                    result = UpdateGroupInternal();
                    this.ExecuteAfterActionMetaAction("UpdateGroup");
                    if(IsActionSuccesful()){
                         CreditManagementHelper.CreditViewAction(this, ScreenCode+".SentenceEdit.UpdateGroup", "SentenceEdit", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateGroup");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same as UpdateInternal: stops after a redirect and otherwise rebuilds elements unless
        /// told to skip them.
        /// </summary>
        protected virtual ActionResult UpdateGroupInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) { return new EmptyResult(); }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateGroupBoundArguments() { }

        /// <summary>
        /// For example, with perspective UpdateGroup this gives
        /// "Core/SentenceEdit/UpdateGroup?Perspective=UpdateGroup".
        /// </summary>
        protected virtual string GetUpdateGroupHyperLink()
        {
            StringBuilder linkBuilder = new StringBuilder();
            linkBuilder.Append("Core/SentenceEdit/UpdateGroup");
            linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return linkBuilder.ToString();
        }

        /// <summary>
	    /// GetHyperLink method - Returns the proper url for the current header/footer model
	    ///</summary>
        protected override string GetHyperLink()
	    {
            string str = null;
            if (Model != null)
            {
                if (Model.InitAction == SentenceEditInitActionEnum.Update)
                {
                    str = GetUpdateHyperLink();
                }
                else if (Model.InitAction == SentenceEditInitActionEnum.UpdateGroup)
                {
                    str = GetUpdateGroupHyperLink();
                }
            }
            return str;
	    }

        /// <summary>
        /// GetPageId method - returns the current page id based on the model perspective (MAIN is Default).
        ///</summary>
        protected override string GetPageId()
        {
            string str = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == SentenceEditPerspectiveEnum.Default)
                {
                    str = "18000351";
                }
                else if (Model.CurrentPerspective == SentenceEditPerspectiveEnum.Update)
                {
                    str = "18000360";
                }
                else if (Model.CurrentPerspective == SentenceEditPerspectiveEnum.UpdateGroup)
                {
                    str = "18000379";
                }
            }
            else
            {
                // Unlike GetPackageId, a missing model still yields the Default page id here.
                str = "18000351";
            }
            return str;
        }

        /// <summary>
        /// GetPackageId method - returns the current package id based on the model perspective (MAIN is Default).
        ///</summary>
	    protected override string GetPackageId()
	    {
            string str = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == SentenceEditPerspectiveEnum.Default)
                {
                    str = "core.18000351";
                }
                else if (Model.CurrentPerspective == SentenceEditPerspectiveEnum.Update)
                {
                    str = "core.18000360";
                }
                else if (Model.CurrentPerspective == SentenceEditPerspectiveEnum.UpdateGroup)
                {
                    str = "core.18000379";
                }
            }
            return str;
	    }

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ChangePagingStyle()
        {
            // Unlike the form actions, this one neither builds a model nor binds request values;
            // it works on the model the controller already holds.
            System.Web.Mvc.ActionResult result = null;

            result = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceEdit.ChangePagingStyle"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if(IsActionSuccesful()){
                         CreditManagementHelper.CreditViewAction(this,ScreenCode+".SentenceEdit.ChangePagingStyle", "SentenceEdit", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default only redisplays the page; changing CurrentPagingStyle is left to an override.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectFallbackSentence()
        {
            // Like ChangePagingStyle, no model is built or bound before the credit check.
            System.Web.Mvc.ActionResult result = null;

            result = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceEdit.SelectFallbackSentence"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectFallbackSentence"))
                {
                    result = SelectFallbackSentenceInternal();
                    this.ExecuteAfterActionMetaAction("SelectFallbackSentence");
                    if(IsActionSuccesful()){
                         CreditManagementHelper.CreditViewAction(this,ScreenCode+".SentenceEdit.SelectFallbackSentence", "SentenceEdit", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectFallbackSentence");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default redisplays the page with view actions rebuilt; storing the choice in
        /// SelectedFallBackSentence is left to an override.
        /// </summary>
        protected virtual ActionResult SelectFallbackSentenceInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RefreshSentenceValuesGrid(Nullable<Int64> selectedSentenceId)
        {
            // The id is stored even when model storage is off, but the bound-arguments hook and
            // context URL update run only when storage is on, and no new model is created.
            _refreshSentenceValuesGridSelectedSentenceId = selectedSentenceId;
            if (ModelStorageEnabled)
            {
                ProcessRefreshSentenceValuesGridBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceEdit.RefreshSentenceValuesGrid"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshSentenceValuesGrid"))
                {
                    result = RefreshSentenceValuesGridInternal();
                    this.ExecuteAfterActionMetaAction("RefreshSentenceValuesGrid");
                    if(IsActionSuccesful()){
                         CreditManagementHelper.CreditViewAction(this,ScreenCode+".SentenceEdit.RefreshSentenceValuesGrid", "SentenceEdit", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshSentenceValuesGrid");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rebuilds elements and view actions and returns the whole view, not a partial
        /// grid.
        /// </summary>
        protected virtual ActionResult RefreshSentenceValuesGridInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRefreshSentenceValuesGridBoundArguments() { }

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult GetSentenceList(String code)
        {
            // The code is kept in a field like the other ids; a null or empty code is not checked
            // here.
            _getSentenceListCode = code;
            if (ModelStorageEnabled)
            {
                ProcessGetSentenceListBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceEdit.GetSentenceList"))
            {
                if (this.ExecuteBeforeActionMetaAction("GetSentenceList"))
                {
                    result = GetSentenceListInternal();
                    this.ExecuteAfterActionMetaAction("GetSentenceList");
                    if(IsActionSuccesful()){
                         CreditManagementHelper.CreditViewAction(this,ScreenCode+".SentenceEdit.GetSentenceList", "SentenceEdit", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetSentenceList");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default work does not read _getSentenceListCode; it only redisplays the page.
        /// </summary>
        protected virtual ActionResult GetSentenceListInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessGetSentenceListBoundArguments() { }
        /// <summary>
        /// Only POST reaches this action, and it skips the credit check and the before and after
        /// hooks used by the other actions.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult SentencesGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, Nullable<SentenceEditPerspectiveEnum> currentPerspective, Nullable<SentenceEditInitActionEnum> currentInitAction)
        {
            // With storage off and no model, the posted perspective and init action are copied
            // into the fields CreateModel reads, so the rebuilt model matches the page that
            // posted.
            if (!(ModelStorageEnabled) && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                // Set before InitializeModel so that building the model for a page change does not
                // also run the init transaction.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // The page bounds are passed on as given; ranges such as startIdx greater than endIdx
            // are not checked here.
            return SentencesGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Abstract, so every concrete controller must supply the paging logic for the sentence
        /// grid.
        /// </summary>
        protected abstract ActionResult SentencesGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SentencesOrderBy(String columnId, String sort)
        {
            // Ordering requests skip the model guard, credit check and hooks, and go straight to
            // the overridable step.
            return SentencesOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Default returns EmptyResult, so the sort has no effect until an override applies
        /// columnId and sort.
        /// </summary>
        protected virtual ActionResult SentencesOrderByInternal(String columnId, String sort)
        {
            return new EmptyResult();
        }

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SentenceValuesOrderBy(String columnId, String sort)
        {
            // Same pass-through as SentencesOrderBy, for the sentence-values grid.
            return SentenceValuesOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Default returns EmptyResult; an override must apply the column and direction and return
        /// the refreshed grid.
        /// </summary>
        protected virtual ActionResult SentenceValuesOrderByInternal(String columnId, String sort)
        {
            return new EmptyResult();
        }

    }
}
