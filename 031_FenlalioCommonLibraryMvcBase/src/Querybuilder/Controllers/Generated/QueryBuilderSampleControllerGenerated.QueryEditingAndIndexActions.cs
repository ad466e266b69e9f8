/*
 * Implements the request actions of a query builder sample screen on an abstract partial
 * controller. Every POST-style action runs the same pipeline: create a model if storage is off and
 * none exists, apply the posted form, check credits, run the before meta action, call a virtual
 * *Internal method, run the after meta action, and credit the view on success. Refused requests
 * add a message and re-render the full view for normal requests, but return an EmptyResult for
 * Ajax requests. Most *Internal methods write selected page elements straight to an HtmlTextWriter
 * instead of returning a view. The GET actions Index and SearchBom store their arguments in
 * fields, build a fresh model when storage is enabled, and copy those fields into it. GetHyperLink
 * uses the model's InitAction to pick which of their link builders to call.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated {
	/// <summary>
	/// The <see cref="QueryBuilderSampleControllerGenerated"/> concretizes the generic base
	/// that provides all of the common behavior, using generic types.
	/// </summary>
	public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel> {
		#region Action implementation

		/// <summary>
		/// Entry point for the quick query action; the pipeline order matters, because the credit
		/// check and meta actions see the model after the form values are applied.
		/// </summary>
		public ActionResult ExecuteQuickQuery(FormCollection frmData) {
			// With model storage disabled and no model present, a model is created first, so that
			// the later steps touching Model have one to work on.
			if (!this.ModelStorageEnabled && Model == null) {
				InitializeModel(false, null, null, null);
			}

			#region Update Model elements

			// Form values are applied before the credit check, so a refused request still
			// re-renders the view with what the user posted.
			UpdateValueNodes(frmData);

			#endregion

			// The body of this private method is empty in this class, so the call has no effect
			// here.
			MainFormUpdateReferenceDataVersionNorm();


			// EmptyResult is the default and is kept on the refused paths for Ajax requests, so an
			// Ajax caller gets no body back.
			ActionResult executionResult = new EmptyResult();
			// The credit check uses the key "QueryBuilderSample.ExecuteQuickQuery", while the
			// crediting call below prefixes ScreenCode; with ScreenCode "S" it passes
			// "S.QueryBuilderSample.ExecuteQuickQuery".
			if (this.HasCreditsToPerformAction("QueryBuilderSample.ExecuteQuickQuery"))
			{
				// A false result skips both ExecuteQuickQueryInternal and the after meta action,
				// and takes the failure-message path instead.
				bool metaActionsActive = ExecuteBeforeActionMetaAction("ExecuteQuickQuery");
				if (metaActionsActive)
				{
					executionResult = ExecuteQuickQueryInternal(frmData);
					ExecuteAfterActionMetaAction("ExecuteQuickQuery");
					// CreditViewAction is called only after the after meta action has run, and
					// only when IsActionSuccesful reports success.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.ExecuteQuickQuery", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					// The failure message is added in every case, but the full view is rebuilt
					// only for non-Ajax requests, since only they can show a whole page.
					AddExecuteBeforeActionFailedMessage("ExecuteQuickQuery");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// The default quick query work rebuilds every element and returns the full view;
		/// subclasses override this to change what the action does without touching the credit and
		/// meta-action pipeline.
		/// </summary>
		protected virtual ActionResult ExecuteQuickQueryInternal(FormCollection frmData) {
			#region ExecuteQuickQuery main code

			InitializeElements();
			return View(this.ViewName, Model);

			#endregion
		}

		/// <summary>
		/// Same pipeline as ExecuteQuickQuery, but on success the work is done by
		/// RemoveRuleInternal, which writes the refreshed filters table directly.
		/// </summary>
		public ActionResult RemoveRule(FormCollection frmData) {
			if (!this.ModelStorageEnabled && Model == null) {
				InitializeModel(false, null, null, null);
			}

			#region Update Model elements

			UpdateValueNodes(frmData);

			#endregion

			MainFormUpdateReferenceDataVersionNorm();


			ActionResult executionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("QueryBuilderSample.RemoveRule"))
			{
				bool metaActionsActive = ExecuteBeforeActionMetaAction("RemoveRule");
				if (metaActionsActive)
				{
					executionResult = RemoveRuleInternal(frmData);
					ExecuteAfterActionMetaAction("RemoveRule");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.RemoveRule", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveRule");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// Rebuilds only the filters table element and renders it to the writer from
		/// CreateHtmlTextWriter, so the client receives that fragment rather than a full page.
		/// </summary>
		protected virtual ActionResult RemoveRuleInternal(FormCollection frmData) {
			#region RemoveRule main code

			// Must run before Render, because _tblFiltersTable is the element it builds from the
			// current model.
			InitializeFiltersTableElement();
			using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
				_tblFiltersTable.Render(htmlWriter);
			}
			// EmptyResult is returned because the markup has already been written by the writer;
			// returning a view as well would add a second body.
			return new EmptyResult();

			#endregion
		}

		/// <summary>
		/// Same pipeline as RemoveRule; its Internal method likewise answers with the re-rendered
		/// filters table.
		/// </summary>
		public ActionResult WhereBomSelected(FormCollection frmData) {
			if (!this.ModelStorageEnabled && Model == null) {
				InitializeModel(false, null, null, null);
			}

			#region Update Model elements

			UpdateValueNodes(frmData);

			#endregion

			MainFormUpdateReferenceDataVersionNorm();


			ActionResult executionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("QueryBuilderSample.WhereBomSelected"))
			{
				bool metaActionsActive = ExecuteBeforeActionMetaAction("WhereBomSelected");
				if (metaActionsActive)
				{
					executionResult = WhereBomSelectedInternal(frmData);
					ExecuteAfterActionMetaAction("WhereBomSelected");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.WhereBomSelected", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("WhereBomSelected");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// Identical to RemoveRuleInternal: the filters table is rebuilt from the updated model and
		/// written out as a fragment.
		/// </summary>
		protected virtual ActionResult WhereBomSelectedInternal(FormCollection frmData) {
			#region WhereBomSelected main code

			InitializeFiltersTableElement();
			using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
				_tblFiltersTable.Render(htmlWriter);
			}
			return new EmptyResult();

			#endregion
		}

		/// <summary>
		/// Same pipeline as RemoveRule, using the credit key
		/// "QueryBuilderSample.WhereBomFieldSelected".
		/// </summary>
		public ActionResult WhereBomFieldSelected(FormCollection frmData) {
			if (!this.ModelStorageEnabled && Model == null) {
				InitializeModel(false, null, null, null);
			}

			#region Update Model elements

			UpdateValueNodes(frmData);

			#endregion

			MainFormUpdateReferenceDataVersionNorm();


			ActionResult executionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("QueryBuilderSample.WhereBomFieldSelected"))
			{
				bool metaActionsActive = ExecuteBeforeActionMetaAction("WhereBomFieldSelected");
				if (metaActionsActive)
				{
					executionResult = WhereBomFieldSelectedInternal(frmData);
					ExecuteAfterActionMetaAction("WhereBomFieldSelected");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.WhereBomFieldSelected", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("WhereBomFieldSelected");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// Re-renders only the filters table, so the rows reflect the posted field selection after
		/// UpdateValueNodes has applied it.
		/// </summary>
		protected virtual ActionResult WhereBomFieldSelectedInternal(FormCollection frmData) {
			#region WhereBomFieldSelected main code

			InitializeFiltersTableElement();
			using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
				_tblFiltersTable.Render(htmlWriter);
			}
			return new EmptyResult();

			#endregion
		}

		/// <summary>
		/// Same pipeline as RemoveRule, using the credit key
		/// "QueryBuilderSample.FilterTypeSelected".
		/// </summary>
		public ActionResult FilterTypeSelected(FormCollection frmData) {
			if (!this.ModelStorageEnabled && Model == null) {
				InitializeModel(false, null, null, null);
			}

			#region Update Model elements

			UpdateValueNodes(frmData);

			#endregion

			MainFormUpdateReferenceDataVersionNorm();


			ActionResult executionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("QueryBuilderSample.FilterTypeSelected"))
			{
				bool metaActionsActive = ExecuteBeforeActionMetaAction("FilterTypeSelected");
				if (metaActionsActive)
				{
					executionResult = FilterTypeSelectedInternal(frmData);
					ExecuteAfterActionMetaAction("FilterTypeSelected");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.FilterTypeSelected", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("FilterTypeSelected");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// Returns the filters table fragment, built the same way as in the other filter-related
		/// actions.
		/// </summary>
		protected virtual ActionResult FilterTypeSelectedInternal(FormCollection frmData) {
			#region FilterTypeSelected main code

			InitializeFiltersTableElement();
			using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
				_tblFiltersTable.Render(htmlWriter);
			}
			return new EmptyResult();

			#endregion
		}

		/// <summary>
		/// Same pipeline as the other actions; on success ChangeToQuickModeInternal writes three
		/// elements instead of a view.
		/// </summary>
		public ActionResult ChangeToQuickMode(FormCollection frmData) {
			if (!this.ModelStorageEnabled && Model == null) {
				InitializeModel(false, null, null, null);
			}

			#region Update Model elements

			UpdateValueNodes(frmData);

			#endregion

			MainFormUpdateReferenceDataVersionNorm();


			ActionResult executionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("QueryBuilderSample.ChangeToQuickMode"))
			{
				bool metaActionsActive = ExecuteBeforeActionMetaAction("ChangeToQuickMode");
				if (metaActionsActive)
				{
					executionResult = ChangeToQuickModeInternal(frmData);
					ExecuteAfterActionMetaAction("ChangeToQuickMode");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.ChangeToQuickMode", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeToQuickMode");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// Each of the three elements is initialized before any rendering starts, then all of them
		/// are written in sequence to one writer, so the output is the builder area followed by the
		/// quick-mode link and then the advanced-mode link.
		/// </summary>
		protected virtual ActionResult ChangeToQuickModeInternal(FormCollection frmData) {
			#region ChangeToQuickMode main code

			InitializeQueryBuilderAreaElement();
			InitializeQuickModeLinkElement();
			InitializeAdvancedModeLinkElement();
			using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
				_divQueryBuilderArea.Render(htmlWriter);
				_lnkQuickModeLink.Render(htmlWriter);
				_lnkAdvancedModeLink.Render(htmlWriter);
			}
			return new EmptyResult();

			#endregion
		}

		/// <summary>
		/// Same pipeline as ChangeToQuickMode, using the credit key
		/// "QueryBuilderSample.ChangeToAdvancedMode".
		/// </summary>
		public ActionResult ChangeToAdvancedMode(FormCollection frmData) {
			if (!this.ModelStorageEnabled && Model == null) {
				InitializeModel(false, null, null, null);
			}

			#region Update Model elements

			UpdateValueNodes(frmData);

			#endregion

			MainFormUpdateReferenceDataVersionNorm();


			ActionResult executionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("QueryBuilderSample.ChangeToAdvancedMode"))
			{
				bool metaActionsActive = ExecuteBeforeActionMetaAction("ChangeToAdvancedMode");
				if (metaActionsActive)
				{
					executionResult = ChangeToAdvancedModeInternal(frmData);
					ExecuteAfterActionMetaAction("ChangeToAdvancedMode");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.ChangeToAdvancedMode", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeToAdvancedMode");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// The body matches ChangeToQuickModeInternal, so any difference between the two modes'
		/// output comes from the model state left by the form update and the meta actions.
		/// </summary>
		protected virtual ActionResult ChangeToAdvancedModeInternal(FormCollection frmData) {
			#region ChangeToAdvancedMode main code

			InitializeQueryBuilderAreaElement();
			InitializeQuickModeLinkElement();
			InitializeAdvancedModeLinkElement();
			using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
				_divQueryBuilderArea.Render(htmlWriter);
				_lnkQuickModeLink.Render(htmlWriter);
				_lnkAdvancedModeLink.Render(htmlWriter);
			}
			return new EmptyResult();

			#endregion
		}

		#endregion//Action implementation
		#region Main Form definitions
		/// <summary>
		/// The base body does nothing; a subclass can override it to map main-form values into the
		/// model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
			
		}
		#endregion
		#region Generated functions
		/// <summary>
		/// Empty body; every action calls it right after the form update.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm() {

		}
		private void MainFormExtensibleAttributesUpdate() {

		}

		#endregion
		#region Model creation overrides
		/// <summary>
		/// Builds the model from the current init action and perspective fields, whereas Index and
		/// SearchBom construct theirs with an explicit init action.
		/// </summary>
		protected override QueryBuilderSampleModel CreateModel() {
			return new QueryBuilderSampleModel(_currentInitAction, _currentPerspective);
		}

		/// <summary>
		/// GET entry point for the screen; the applicationName argument is bound from the request.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string applicationName) {
			// Stored in a field first, because ProcessIndexBoundArguments copies it into the model
			// only after the model has been constructed.
			_indexApplicationName = applicationName;
			// A fresh model is built only when model storage is enabled; the steps run in a fixed
			// order: before hook, construction, after hook, attributes, bound arguments, default
			// values, context URL.
			if(this.ModelStorageEnabled) {
				BeforeModelInstanciation();
				// Falls back to the Default perspective when _currentPerspective has no value.
				Model = new QueryBuilderSampleModel(QueryBuilderSampleInitActionEnum.Index,
											  (_currentPerspective.HasValue ? _currentPerspective.Value : QueryBuilderSamplePerspectiveEnum.Default));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult executionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("QueryBuilderSample.Index"))
			{
				bool metaActionsActive = ExecuteBeforeActionMetaAction("Index");
				if (metaActionsActive)
				{
					executionResult = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.Index", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// Initializes the model; if that leads to a redirect, it returns EmptyResult at once so
		/// that no view is rendered on top of the redirect.
		/// </summary>
		protected virtual ActionResult IndexInternal() {
			InitModel();
			if (IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			
			// When AvoidInitializingElements is set, element and view-action setup are skipped,
			// but the view is still returned with the model.
			if (!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}
						return View(this.ViewName, Model);
		}

		/// <summary>
		/// Copies the applicationName bound by Index into the model field.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments() {
			Model.ApplicationName.Value = _indexApplicationName;
		}

		/// <summary>
		/// Builds a relative link to Index; with perspective Default and an ApplicationName
		/// present, it yields
		/// "Querybuilder/QueryBuilderSample/Index?Perspective=Default&amp;ApplicationName="
		/// followed by the string form of Model.ApplicationName.
		/// </summary>
		protected virtual string GetIndexHyperLink() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Querybuilder/QueryBuilderSample/Index");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			// firstArg starts false and stays false, so every later argument is joined with '&',
			// following the '?' already written before Perspective.
			bool firstArg = false;
			if (Model.ApplicationName.HasValue == true) {
				sb.Append(firstArg ? '?' : '&');
				sb.AppendFormat("ApplicationName={0}", Model.ApplicationName);
				firstArg = false;
			}
			return sb.ToString();
		}

		/// <summary>
		/// GET entry point used to open the screen in the SearchBom init action; its three
		/// arguments are stored in fields before the model is built.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SearchBom(string bomName, string applicationName, string callerScreenCode) {
			_searchBomBomName = bomName;
			_searchBomApplicationName = applicationName;
			_searchBomCallerScreenCode = callerScreenCode;
			if(this.ModelStorageEnabled) {
				BeforeModelInstanciation();
				// Same construction order as Index, with InitAction set to SearchBom, which later
				// makes GetHyperLink use GetSearchBomHyperLink.
				Model = new QueryBuilderSampleModel(QueryBuilderSampleInitActionEnum.SearchBom,
											  (_currentPerspective.HasValue ? _currentPerspective.Value : QueryBuilderSamplePerspectiveEnum.Default));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessSearchBomBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult executionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("QueryBuilderSample.SearchBom"))
			{
				bool metaActionsActive = ExecuteBeforeActionMetaAction("SearchBom");
				if (metaActionsActive)
				{
					executionResult = SearchBomInternal();
					ExecuteAfterActionMetaAction("SearchBom");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".QueryBuilderSample.SearchBom", "QueryBuilderSample", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SearchBom");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						executionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					executionResult = View(this.ViewName, Model);
				}
			}

			return executionResult;
		}

		/// <summary>
		/// Same flow as IndexInternal: a redirect returns EmptyResult, otherwise elements are set
		/// up unless AvoidInitializingElements is set.
		/// </summary>
		protected virtual ActionResult SearchBomInternal() {
			InitModel();
			if (IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			
			if (!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}
						return View(this.ViewName, Model);
		}

		/// <summary>
		/// Copies the application name and caller screen code captured by SearchBom into the model.
		/// </summary>
		protected virtual void ProcessSearchBomBoundArguments() {
			Model.ApplicationName.Value = _searchBomApplicationName;
			Model.CallerScreenCode.Value = _searchBomCallerScreenCode;
		}

		/// <summary>
		/// Each optional argument is appended only when its model value HasValue; with neither set,
		/// the result is "Querybuilder/QueryBuilderSample/SearchBom?Perspective=" followed by the
		/// perspective.
		/// </summary>
		protected virtual string GetSearchBomHyperLink() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Querybuilder/QueryBuilderSample/SearchBom");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			bool firstArg = false;
			if (Model.ApplicationName.HasValue == true) {
				sb.Append(firstArg ? '?' : '&');
				sb.AppendFormat("ApplicationName={0}", Model.ApplicationName);
				firstArg = false;
			}
			if (Model.CallerScreenCode.HasValue == true) {
				sb.Append(firstArg ? '?' : '&');
				sb.AppendFormat("CallerScreenCode={0}", Model.CallerScreenCode);
				firstArg = false;
			}
			return sb.ToString();
		}
		#endregion
		#region Extension mechanism
		/// <summary>
		/// Chooses the link builder from the model's InitAction; it returns null when there is no
		/// model or the init action is neither Index nor SearchBom.
		/// </summary>
		protected override string GetHyperLink() {
			string hyperLink = null;
			if (this.Model != null) {
				if (Model.InitAction == QueryBuilderSampleInitActionEnum.Index) {
					hyperLink = GetIndexHyperLink();
				} else if (Model.InitAction == QueryBuilderSampleInitActionEnum.SearchBom) {
					hyperLink = GetSearchBomHyperLink();
				}
			}
			return hyperLink;
		}
		
		/// <summary>
		/// With no model the constant page id is returned; with a model, the id is returned only
		/// for the Default perspective, and any other perspective yields null.
		/// </summary>
		protected override string GetPageId() {
			string pageId = null;
			if (this.Model != null) {
				if (Model.CurrentPerspective == QueryBuilderSamplePerspectiveEnum.Default) {
					pageId = "77000020";
				}
			} else {
				pageId = "77000020";
			}
			return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, a missing model yields null here; a package id is returned only for a
		/// model in the Default perspective.
		/// </summary>
		protected override string GetPackageId() {
			string packageId = null;
			if (Model != null && Model.CurrentPerspective == QueryBuilderSamplePerspectiveEnum.Default) {
				packageId = "querybuilder.77000020";
			}
			return packageId;
		}
		#endregion
    }
}
