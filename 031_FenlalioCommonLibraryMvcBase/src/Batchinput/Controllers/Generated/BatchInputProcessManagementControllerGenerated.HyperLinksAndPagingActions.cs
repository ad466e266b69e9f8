/*
 * Builds the navigation state for the batch input process management screen. It copies request
 * arguments into the model, rebuilds a query-string link to the Index screen from that model, and
 * maps the current perspective to page and package ids. ChangePagingStyle and ResultListGoToPage
 * first save every argument in their own fields. They then either push those fields into a stored
 * model and refresh the context URL, or build a new model whose initialization calls the matching
 * Process...BoundArguments method. Each then passes a credit check and a before-action hook before
 * running its Internal method, the after-action hook and, on success, the view crediting.
 */
using System;
using System.Linq;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated: AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
    { 
        /// <summary>
        /// Copies the _index* fields into the model, one for each search, paging and display
        /// property. The perspective is replaced only when _givenPerspective is set, so a missing
        /// perspective keeps the model's current one. Every write goes through SearchCriteria.Value
        /// without a check, so the model must already hold its search criteria.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
          if (_givenPerspective.HasValue)
            {
              Model.CurrentPerspective = _givenPerspective.Value;
            }
          Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
          Model.PageNumber.Value = _indexPageNumber;
          Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
          Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
          Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
          Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
          Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
          Model.SearchExecuted.Value = _indexSearchExecuted;
          Model.SearchCriteria.Value.Name.Value = _indexName;
          Model.SearchCriteria.Value.Description.Value = _indexDescription;
        }
        /// <summary>
        /// Rebuilds the relative Index URL from the model alone, so GetHyperLink can point back to
        /// the same result list. A parameter is left out when its wrapper has no value.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
          System.Text.StringBuilder sb = new System.Text.StringBuilder();
          sb.Append(@"Batchinput/BatchInputProcessManagement/Index");
          // Perspective is always written first with '?', so every later parameter is joined with
          // '&'. Only values that are set appear; for example a set page number 3 and sort order
          // give "...Index?Perspective=Default&PageNumber=3&OrderParam=...". Free-text values are
          // URL-encoded.
          sb.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective); bool isFirstParam = false;
          // SearchCriteria is tested before its member, so a model without search criteria omits
          // these parameters instead of reading through an empty wrapper.
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                // A null search text is written as an empty value, because Uri.EscapeDataString
                // throws on null; Name and Description below are handled the same way.
                sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty)); isFirstParam = false;
            }
          if (Model.PageNumber.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("PageNumber={0}", Model.PageNumber); isFirstParam = false;
            }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx); isFirstParam = false;
            }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx); isFirstParam = false;
            }
          if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle); isFirstParam = false;
            }
          if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams); isFirstParam = false;
            }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam); isFirstParam = false;
            }
          if (Model.SearchExecuted.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted); isFirstParam = false;
            }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("Name={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Name.Value ?? string.Empty)); isFirstParam = false;
            }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                sb.Append(isFirstParam? '?' : '&');
                sb.AppendFormat("Description={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Description.Value ?? string.Empty)); isFirstParam = false;
            }
          return sb.ToString();
        }

        /// <summary>
        /// A link exists only when there is a model and its InitAction is Index. Any other init
        /// action, or no model at all, gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
          if(Model != null)
            {
              if(Model.InitAction == BatchInputProcessManagementInitActionEnum.Index)
                {
                    result = GetIndexHyperLink();
                }
            }
          return result;
        }

        protected override bool IsMvcManagement()
        {
            return true;
        }
        /// <summary>
        /// Each of the three perspectives maps to its own page id. With no model, the Default id is
        /// returned. A model whose perspective matches none of the three branches yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
          if(Model != null)
            {
              if(Model.CurrentPerspective == BatchInputProcessManagementPerspectiveEnum.Default)
                {
                    result = "77000783";
                }
              else if(Model.CurrentPerspective == BatchInputProcessManagementPerspectiveEnum.LastModified)
                {
                    result = "77000792";
                }
              else if(Model.CurrentPerspective == BatchInputProcessManagementPerspectiveEnum.All)
                {
                    result = "77000808";
                }
            }
          else
          {
            result = "77000783";
          }
          return result;
        }
        /// <summary>
        /// Uses the same mapping as GetPageId, with each id prefixed by "batchinput.". Unlike
        /// GetPageId, a missing model yields null rather than the Default package.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
          if(Model != null)
            {
              if(Model.CurrentPerspective == BatchInputProcessManagementPerspectiveEnum.Default)
                {
                    result = @"batchinput.77000783";
                }
              else if(Model.CurrentPerspective == BatchInputProcessManagementPerspectiveEnum.LastModified)
                {
                    result = @"batchinput.77000792";
                }
              else if(Model.CurrentPerspective == BatchInputProcessManagementPerspectiveEnum.All)
                {
                    result = @"batchinput.77000808";
                }
            }
          return result;
        }

        #region Actions

        /// <summary>
        /// Accepts GET and POST. The arguments are stored in the _changePagingStyle* fields first
        /// because ProcessChangePagingStyleBoundArguments reads them from there. That method is
        /// called directly when model storage is on, and passed to InitializeModel as a callback
        /// when it is off.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]public ActionResult ChangePagingStyle(BatchInputProcessManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description )
        {
          _currentPerspective = perspective;
          _changePagingStyleAllWords2Search = allWords2Search;
          _changePagingStylePageNumber = pageNumber;
          _changePagingStyleStartIdx = startIdx;
          _changePagingStyleEndIdx = endIdx;
          _changePagingStyleCurrentPagingStyle = currentPagingStyle;
          _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
          _changePagingStyleOrderParam = orderParam;
          _changePagingStyleSearchExecuted = searchExecuted;
          _changePagingStyleName = name;
          _changePagingStyleDescription = description;
          // With model storage, the existing model takes the new arguments, and the context URL is
          // refreshed so it reflects them.
          if (ModelStorageEnabled)
          {
            ProcessChangePagingStyleBoundArguments();
            UpdateCurrentContextUrl();
          }
          // Without storage and without a model, a new model is built with the bound-argument
          // method handed in, so the arguments are applied during initialization. The page name is
          // then set from the screen label lookup.
          if (!ModelStorageEnabled && Model == null)
          {
            if (!_currentPerspective.HasValue)
            {
              _currentPerspective = perspective;
            }
            InitializeModel(false, ProcessChangePagingStyleBoundArguments);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Batch Input Process Management"));
          }

          // An Ajax request keeps this EmptyResult when the credit check or the before-action hook
          // fails, because only non-Ajax requests get the view re-rendered.
          ActionResult resultAux = new EmptyResult();

          // The credit check comes first, then the before-action hook. The Internal method and the
          // after-action hook run only when both pass.
          if (HasCreditsToPerformAction("BatchInputProcessManagement.ChangePagingStyle"))
          {              
            if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
            { 
              resultAux = ChangePagingStyleInternal();
              ExecuteAfterActionMetaAction("ChangePagingStyle");

              // The after-action hook has already run whatever the outcome; the view is credited
              // only when IsActionSuccesful reports success.
              if (IsActionSuccesful())
              {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagement.ChangePagingStyle", "BatchInputProcessManagement", "CommonLibrary");
              }

            }
            else
            {
              AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

              // For a full-page request, InitializeElements runs before View so the page can
              // render again with the failure message added just before.
              if (!Request.IsAjaxRequest())
              {
                InitializeElements();

                resultAux = View(ViewName, Model);
              }
            }
          }
          else
          {
            AddCreditsInsufficientMessage();

            // Same fallback as the failed hook: the insufficient-credits message is added, and
            // only a non-Ajax request gets the re-rendered view.
            if (!Request.IsAjaxRequest())
            {
              InitializeElements();

              resultAux = View(ViewName, Model);
            }
          }

          return resultAux;
        }
		
        /// <summary>
        /// Starts the action with the Default perspective and null for every other argument, so the
        /// bound-argument step writes null into each model value.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
          return ChangePagingStyle (BatchInputProcessManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null );
        }
        /// <summary>
        /// Copies the _changePagingStyle* fields into the model. Unlike ProcessIndexBoundArguments,
        /// it does not touch CurrentPerspective; the perspective argument goes only to
        /// _currentPerspective. SearchCriteria must already hold a value.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
          Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
          Model.PageNumber.Value = _changePagingStylePageNumber;
          Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
          Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
          Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
          Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
          Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
          Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
          Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
          Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
        }

        /// <summary>
        /// Follows the same flow as ChangePagingStyle, but with its own _resultListGoToPage*
        /// fields, bound-argument method, credit key and hook name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]public ActionResult ResultListGoToPage(BatchInputProcessManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description )
        {
          _currentPerspective = perspective;
          _resultListGoToPageAllWords2Search = allWords2Search;
          _resultListGoToPagePageNumber = pageNumber;
          _resultListGoToPageStartIdx = startIdx;
          _resultListGoToPageEndIdx = endIdx;
          _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
          _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
          _resultListGoToPageOrderParam = orderParam;
          _resultListGoToPageSearchExecuted = searchExecuted;
          _resultListGoToPageName = name;
          _resultListGoToPageDescription = description;
          if (ModelStorageEnabled)
          {
            ProcessResultListGoToPageBoundArguments();
            UpdateCurrentContextUrl();
          }
          if (!ModelStorageEnabled && Model == null)
          {
            if (!_currentPerspective.HasValue)
            {
              _currentPerspective = perspective;
            }
            // Unlike ChangePagingStyle, this path sets AvoidCallingInitTransaction before building
            // the model.
            AvoidCallingInitTransaction = true;
            InitializeModel(false, ProcessResultListGoToPageBoundArguments);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Batch Input Process Management"));
          }

          ActionResult resultAux = new EmptyResult();

          if (HasCreditsToPerformAction("BatchInputProcessManagement.ResultListGoToPage"))
          {              
            if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            { 
              resultAux = ResultListGoToPageInternal();
              ExecuteAfterActionMetaAction("ResultListGoToPage");

              // As in ChangePagingStyle, the after-action hook has run regardless of the result;
              // only a successful action is credited under ScreenCode plus the action key.
              if (IsActionSuccesful())
              {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagement.ResultListGoToPage", "BatchInputProcessManagement", "CommonLibrary");
              }

            }
            else
            {
              AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

              if (!Request.IsAjaxRequest())
              {
                InitializeElements();

                resultAux = View(ViewName, Model);
              }
            }
          }
          else
          {
            AddCreditsInsufficientMessage();

            if (!Request.IsAjaxRequest())
            {
              InitializeElements();

              resultAux = View(ViewName, Model);
            }
          }

          return resultAux;
        }
		
        /// <summary>
        /// Starts the action with the Default perspective and all other arguments null.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
          return ResultListGoToPage (BatchInputProcessManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null );
        }

#endregion Actions

    }
}
