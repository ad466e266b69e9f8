/*
 * Serves the query builder sample screen's HTTP actions: changing paging style, ordering the
 * result list, selecting columns, saving or resetting a query, picking a main BOM, paging and
 * ordering the result grid, and loading the initial model from the query builder service. Most
 * actions share one pipeline: keep the bound argument in a field, optionally run an argument hook
 * and refresh the context URL, check credits, run the before-action meta action, call a virtual
 * Internal method, run the after-action meta action, and record credit use only on success. When a
 * check fails, the full view is re-rendered for normal requests, while AJAX requests get an
 * EmptyResult. Internal methods either return the whole view or write selected elements through an
 * HTML writer and return EmptyResult.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
    {
        /// <summary>
        /// Takes no arguments, so unlike the parameterised actions it has no argument hook or
        /// context URL step.
        /// </summary>
        [HttpGet]
        public ActionResult ChangePagingStyle()
        {
            // Stays the result when a check fails on an AJAX request, so such a caller gets an
            // empty body.
            ActionResult result = new EmptyResult();
            // The checked key lacks the ScreenCode prefix that the recorded key carries; with
            // ScreenCode "S", the check uses "QueryBuilderSample.ChangePagingStyle" but the
            // recorded key is "S.QueryBuilderSample.ChangePagingStyle".
            if (HasCreditsToPerformAction(@"QueryBuilderSample.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction(@"ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    // Runs whenever the Internal method returns, whatever its outcome; the success
                    // test below is read only after both calls.
                    ExecuteAfterActionMetaAction(@"ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // Credit use is recorded only when the action reports success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".QueryBuilderSample.ChangePagingStyle", @"QueryBuilderSample", @"CommonLibrary");
                    }
                }
                else
                {
                    // A rejected before-action still adds a user message; only non-AJAX callers
                    // get the re-rendered page.
                    AddExecuteBeforeActionFailedMessage(@"ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements must be built before View is called, or the page would render
                        // without them.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails; neither meta action nor the Internal method
                // runs.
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
        /// Default body re-renders the full screen; elements are initialised before view actions.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        [HttpGet]
        public ActionResult ResultListOrderBy(string columnId)
        {
            // Stored before any check, so the argument hook and the Internal override can both
            // read it.
            _resultListOrderByColumnId = columnId;
            if (ModelStorageEnabled)
            {
                // The hook runs before the credit and before-action checks, so any model change it
                // makes is already applied when those checks reject the action.
                ProcessResultListOrderByBoundArguments();
                // Runs after the hook, so the refreshed context URL follows any model change it
                // made.
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"QueryBuilderSample.ResultListOrderBy"))
            {
                if (ExecuteBeforeActionMetaAction(@"ResultListOrderBy"))
                {
                    result = ResultListOrderByInternal();
                    ExecuteAfterActionMetaAction(@"ResultListOrderBy");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".QueryBuilderSample.ResultListOrderBy", @"QueryBuilderSample", @"CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"ResultListOrderBy");
                    if (!Request.IsAjaxRequest())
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
        /// Same full-view default as the other actions; an override is needed for the ordering to
        /// have any effect on the output.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty by default; a subclass can override it to move the stored column id into the
        /// model.
        /// </summary>
        protected virtual void ProcessResultListOrderByBoundArguments()
        {
        }
        [HttpGet]
        public ActionResult ColumnsSelected(string popupModelKey)
        {
            // The popup model key is kept in a field for the hook and the Internal method to read.
            _columnsSelectedpopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessColumnsSelectedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"QueryBuilderSample.ColumnsSelected"))
            {
                if (ExecuteBeforeActionMetaAction(@"ColumnsSelected"))
                {
                    result = ColumnsSelectedInternal();
                    ExecuteAfterActionMetaAction(@"ColumnsSelected");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".QueryBuilderSample.ColumnsSelected", @"QueryBuilderSample", @"CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"ColumnsSelected");
                    if (!Request.IsAjaxRequest())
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
        protected virtual ActionResult ColumnsSelectedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty by default; runs only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessColumnsSelectedBoundArguments()
        {
        }
        [HttpGet]
        public ActionResult SaveQuery(string popupModelKey)
        {
            // The popup model key is kept in a field for the hook and the Internal method to read.
            _saveQuerypopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessSaveQueryBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"QueryBuilderSample.SaveQuery"))
            {
                if (ExecuteBeforeActionMetaAction(@"SaveQuery"))
                {
                    result = SaveQueryInternal();
                    ExecuteAfterActionMetaAction(@"SaveQuery");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".QueryBuilderSample.SaveQuery", @"QueryBuilderSample", @"CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"SaveQuery");
                    if (!Request.IsAjaxRequest())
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
        protected virtual ActionResult SaveQueryInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty by default; runs only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessSaveQueryBoundArguments()
        {
        }
        /// <summary>
        /// Takes no arguments, so there is no argument hook or context URL step before the checks.
        /// </summary>
        [HttpGet]
        public ActionResult ResetQueryAction()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"QueryBuilderSample.ResetQueryAction"))
            {
                if (ExecuteBeforeActionMetaAction(@"ResetQueryAction"))
                {
                    result = ResetQueryActionInternal();
                    ExecuteAfterActionMetaAction(@"ResetQueryAction");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".QueryBuilderSample.ResetQueryAction", @"QueryBuilderSample", @"CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"ResetQueryAction");
                    if (!Request.IsAjaxRequest())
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
        /// Rebuilds and writes only the query builder area; the returned EmptyResult adds no body
        /// of its own, so the output is just that fragment.
        /// </summary>
        protected virtual ActionResult ResetQueryActionInternal()
        {
            InitializeQueryBuilderAreaElement();
            // The using block disposes the writer as soon as the element is rendered.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _divQueryBuilderArea.Render(writer);
            }
            return new EmptyResult();
        }
        [HttpGet]
        public ActionResult MainBomSelected(string mainBomName)
        {
            _mainBomSelectedMainBomName = mainBomName;
            if (ModelStorageEnabled)
            {
                ProcessMainBomSelectedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"QueryBuilderSample.MainBomSelected"))
            {
                if (ExecuteBeforeActionMetaAction(@"MainBomSelected"))
                {
                    result = MainBomSelectedInternal();
                    ExecuteAfterActionMetaAction(@"MainBomSelected");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".QueryBuilderSample.MainBomSelected", @"QueryBuilderSample", @"CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"MainBomSelected");
                    if (!Request.IsAjaxRequest())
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
        /// Every one of the eleven elements is initialised before any is rendered, so each sees the
        /// state set by the argument hook; they are then written in the fixed order below.
        /// </summary>
        protected virtual ActionResult MainBomSelectedInternal()
        {
            InitializeQuickModeLinkElement();
            InitializeAdvancedModeLinkElement();
            InitializeQueryBuilderAreaElement();
            InitializeBottomSaveQueryLinkElement();
            InitializeTopSaveQueryLinkElement();
            InitializeBottomClearQueryLinkElement();
            InitializeTopClearQueryLinkElement();
            InitializeBottomLinkSeparatorElement();
            InitializeTopLinkSeparatorElement();
            InitializeQuickExecuteQueryButtonElement();
            InitializeEditColumnsButtonElement();
            // A single writer carries all eleven fragments in sequence and is disposed once they
            // are written.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _lnkQuickModeLink.Render(writer);
                _lnkAdvancedModeLink.Render(writer);
                _divQueryBuilderArea.Render(writer);
                _lnkBottomSaveQueryLink.Render(writer);
                _lnkTopSaveQueryLink.Render(writer);
                _lnkBottomClearQueryLink.Render(writer);
                _lnkTopClearQueryLink.Render(writer);
                _spnBottomLinkSeparator.Render(writer);
                _spnTopLinkSeparator.Render(writer);
                _btnQuickExecuteQueryButton.Render(writer);
                _btnEditColumnsButton.Render(writer);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Copies the stored name into the custom query model, passing null straight through;
        /// because it runs only when ModelStorageEnabled is true, otherwise the elements are
        /// re-rendered with the earlier name.
        /// </summary>
        protected virtual void ProcessMainBomSelectedBoundArguments()
        {
            Model.CustomQuery.Value.MainBomName.Value = _mainBomSelectedMainBomName;
        }
        /// <summary>
        /// Unlike the actions above, this POST action skips the credit and meta-action checks and
        /// hands its arguments straight to the subclass.
        /// </summary>
        [HttpPost]
        public ActionResult QueryResultGridGoToPage(int startIdx, int endIdx, int pageNumber)
        {
            // The start index, end index and page number pass through unchanged; any check on them
            // is left to the subclass.
            return QueryResultGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Implemented by the concrete controller: shows the requested page of the QueryResultGrid grid.
        /// </summary>
        protected abstract ActionResult QueryResultGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);
        /// <summary>
        /// Also skips the credit and meta-action checks and passes the column id and sort value
        /// straight on.
        /// </summary>
        [HttpGet]
        public ActionResult QueryResultGridOrderBy(string columnId, string sort)
        {
            return QueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// This method needs to be implemented by the developer in order to implement the action QueryResultGridOrderBy.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult QueryResultGridOrderByInternal(string columnId, string sort)
        {
            // Without an override, ordering requests produce an empty response and the grid is not
            // changed.
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Loads the screen model from the query builder service unless AvoidCallingInitTransaction
        /// is set.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the flag is set, neither the model nor CurrentPageName is filled here.
            if (!AvoidCallingInitTransaction)
            {
                InitQueryBuilderSampleModelResponseMessage responseMessage = null;
                using (var serviceClient = new QuerybuilderServiceClient())
                {
                    // The request starts from the current user context;
                    // FillInitModelRequestMessage can then add screen-specific fields before the
                    // call.
                    InitQueryBuilderSampleModelRequestMessage requestMessage = new InitQueryBuilderSampleModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = serviceClient.InitQueryBuilderSampleModel(requestMessage);
                }
                // The client is disposed before the model is filled; if the service call throws,
                // control never reaches this line.
                FillModel(responseMessage);
                // The page title is looked up through ScreenCode together with the literal
                // sentence "Custom Query Builder".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Custom Query Builder"));
            }
        }
    }
}
