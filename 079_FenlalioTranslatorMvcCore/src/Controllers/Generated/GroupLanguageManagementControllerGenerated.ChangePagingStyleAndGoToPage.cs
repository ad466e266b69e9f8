/*
 * Rebuilds the group-language management Index link from the current model and picks page and
 * package identifiers from the model's perspective. It also handles two list actions, changing the
 * paging style and going to a result page, which share one pattern. Each action stores its bound
 * arguments in fields and, when model storage is enabled, copies them into the model before
 * refreshing the context URL. It then checks credits and runs the before-meta action, the action's
 * Internal method and the after-meta action, in that order. It records a view credit only when the
 * action reports success.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;


namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
  public abstract partial class GroupLanguageManagementControllerGenerated: TranslatorManagementControllerBase<GroupLanguageManagementModel>
  {
    /// <summary>
    /// Builds a relative Index URL from the model, adding a query parameter only for each model
    /// value whose HasValue is true, so unset values are left out rather than sent empty.
    /// </summary>
    protected virtual string GetIndexHyperLink()
    {
      StringBuilder sb = new StringBuilder();

      sb.Append("Core/GroupLanguageManagement/Index");
      // Perspective is always written first and opens the query string with '?', so every later
      // parameter must be joined with '&'.
      sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
      // This flag is never set to true, so the ternary below always yields '&', which matches the
      // query already opened by Perspective.
      bool firstParamAppended = false;

      if( this.Model.LanguageId .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("LanguageId={0}", this.Model.LanguageId);
        firstParamAppended = false;
      }

      if( this.Model.ScopeId .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("ScopeId={0}", this.Model.ScopeId);
        firstParamAppended = false;
      }

      if( this.Model.LanguageCode .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        // Free-text values are escaped and a null value becomes an empty string; for example a
        // code of "en US" is appended as "&LanguageCode=en%20US".
        sb.AppendFormat("LanguageCode={0}", Uri.EscapeDataString(this.Model.LanguageCode.Value ?? string.Empty));
        firstParamAppended = false;
      }

      // Search-criteria fields are nested, so the outer SearchCriteria wrapper must have a value
      // before its inner field can be read.
      if( this.Model.SearchCriteria .HasValue && this.Model.SearchCriteria.Value.AllWords2Search .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
        firstParamAppended = false;
      }

      if( this.Model.PageNumber .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("PageNumber={0}", this.Model.PageNumber);
        firstParamAppended = false;
      }

      if( this.Model.SearchCriteria .HasValue && this.Model.SearchCriteria.Value.StartIdx .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
        firstParamAppended = false;
      }

      if( this.Model.SearchCriteria .HasValue && this.Model.SearchCriteria.Value.EndIdx .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
        firstParamAppended = false;
      }

      if( this.Model.CurrentPagingStyle .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
        firstParamAppended = false;
      }

      if( this.Model.DisplayAdvancedParams .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
        firstParamAppended = false;
      }

      if( this.Model.SearchCriteria .HasValue && this.Model.SearchCriteria.Value.OrderParam .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
        firstParamAppended = false;
      }

      if( this.Model.SearchExecuted .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
        firstParamAppended = false;
      }

      if( this.Model.SearchCriteria .HasValue && this.Model.SearchCriteria.Value.Code .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("Code={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Code.Value ?? string.Empty));
        firstParamAppended = false;
      }

      if( this.Model.SearchCriteria .HasValue && this.Model.SearchCriteria.Value.GroupType .HasValue)
      {
        sb.Append(firstParamAppended? '?' : '&');
        sb.AppendFormat("GroupType={0}", this.Model.SearchCriteria.Value.GroupType);
        firstParamAppended = false;
      }

      // The order of parameters follows the order of the checks above, and no trailing separator
      // is left because each separator is written just before its parameter.
      return sb.ToString();
    }
    protected override string GetHyperLink()
    {
      string hyperlink = null;

      // A link is produced only for a model whose InitAction is Index; any other init action, or a
      // null model, yields null.
      if( Model != null && Model.InitAction == GroupLanguageManagementInitActionEnum.Index )
      {
        hyperlink = GetIndexHyperLink();
      }
      return hyperlink;
    }
    protected override bool IsMvcManagement()
    {
      return true;
    }
    /// <summary>
    /// Maps each known perspective to its page identifier; a null model falls back to the Default
    /// perspective's identifier, while a perspective not listed here leaves the result null.
    /// </summary>
    protected override string GetPageId()
    {
      string pageId = null;

      if( Model != null )
      {
        if( Model.CurrentPerspective == GroupLanguageManagementPerspectiveEnum.Default )
        {
          pageId = "18000272";
        }
        else if( Model.CurrentPerspective == GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups )
        {
          pageId = "18000281";
        }
        else if( Model.CurrentPerspective == GroupLanguageManagementPerspectiveEnum.AllSentenceGroups )
        {
          pageId = "18000290";
        }
      }
      else
      {
        pageId = "18000272";
      }
      return pageId;
    }
    /// <summary>
    /// Same mapping as the page id with a "core." prefix, but here a null model yields null instead
    /// of the default package.
    /// </summary>
    protected override string GetPackageId()
    {
      string packageId = null;

      if( Model != null )
      {
        if( Model.CurrentPerspective == GroupLanguageManagementPerspectiveEnum.Default )
        {
          packageId = "core.18000272";
        }
        else if( Model.CurrentPerspective == GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups )
        {
          packageId = "core.18000281";
        }
        else if( Model.CurrentPerspective == GroupLanguageManagementPerspectiveEnum.AllSentenceGroups )
        {
          packageId = "core.18000290";
        }
      }

      return packageId;
    }
    /// <summary>
    /// Bound from either GET or POST; a parameter missing from the request arrives as null.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public ActionResult ChangePagingStyle(GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceGroupIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceGroupTypeDataContract? groupType)
    {
      // The arguments are kept in fields first so that the bound-argument step, which a subclass
      // may override, can read them.
      _currentPerspective = perspective;
      _changePagingStyleLanguageId = languageId;
      _changePagingStyleScopeId = scopeId;
      _changePagingStyleLanguageCode = languageCode;
      _changePagingStyleAllWords2Search = allWords2Search;
      _changePagingStylePageNumber = pageNumber;
      _changePagingStyleStartIdx = startIdx;
      _changePagingStyleEndIdx = endIdx;
      _changePagingStyleCurrentPagingStyle = currentPagingStyle;
      _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
      _changePagingStyleOrderParam = orderParam;
      _changePagingStyleSearchExecuted = searchExecuted;
      _changePagingStyleCode = code;
      _changePagingStyleGroupType = groupType;

      // Only when model storage is on are the arguments written into the model and the current
      // context URL updated, which runs before the credit check, so the model changes even if the
      // action is later refused.
      if( ModelStorageEnabled )
      {
        ProcessChangePagingStyleBoundArguments();
        UpdateCurrentContextUrl();
      }
      // An EmptyResult is what an Ajax caller gets when the credit check or the before-meta action
      // fails, since the view is rendered only for non-Ajax requests.
      ActionResult result = new EmptyResult();

      // The credit key is the controller and action name joined with a dot.
      if( HasCreditsToPerformAction("GroupLanguageManagement.ChangePagingStyle") )
      {
        if( ExecuteBeforeActionMetaAction("ChangePagingStyle") )
        {
          result = ChangePagingStyleInternal();
          ExecuteAfterActionMetaAction("ChangePagingStyle");
          // A view credit is recorded only after the after-meta action has run and the action
          // reports success.
          if( IsActionSuccesful() )
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".GroupLanguageManagement.ChangePagingStyle", "GroupLanguageManagement", "Translator");
          }
        }
        else
        {
          // On a failed before-meta action a message is added and a non-Ajax request gets the
          // screen view rebuilt from the current model.
          AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

          if( ! Request.IsAjaxRequest() )
          {
            InitializeElements();
            result = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if( ! Request.IsAjaxRequest() )
        {
          InitializeElements();
          result = View(this.ViewName, Model);
        }
      }
      return result;
    }

    /// <summary>
    /// Without arguments the action runs with the Default perspective and every other value null.
    /// </summary>
    public ActionResult ChangePagingStyle()
    {
      return ChangePagingStyle(GroupLanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }
    /// <summary>
    /// Every model value is overwritten, so a null argument clears what the model held. This needs
    /// Model and SearchCriteria.Value to be set, as both are dereferenced without a check.
    /// </summary>
    protected virtual void ProcessChangePagingStyleBoundArguments()
    {
      Model.LanguageId.Value = _changePagingStyleLanguageId;
      Model.ScopeId.Value = _changePagingStyleScopeId;
      Model.LanguageCode.Value = _changePagingStyleLanguageCode;
      // Nested search fields are reached through SearchCriteria.Value, the same path
      // GetIndexHyperLink reads them from.
      Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
      Model.PageNumber.Value = _changePagingStylePageNumber;
      Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
      Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
      Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
      Model.SearchCriteria.Value.Code.Value = _changePagingStyleCode;
      Model.SearchCriteria.Value.GroupType.Value = _changePagingStyleGroupType;
    }
    /// <summary>
    /// Mirrors ChangePagingStyle step for step but keeps its arguments in its own fields and uses
    /// its own credit and meta-action names.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public ActionResult ResultListGoToPage(GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceGroupIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceGroupTypeDataContract? groupType)
    {
      _currentPerspective = perspective;
      _resultListGoToPageLanguageId = languageId;
      _resultListGoToPageScopeId = scopeId;
      _resultListGoToPageLanguageCode = languageCode;
      _resultListGoToPageAllWords2Search = allWords2Search;
      _resultListGoToPagePageNumber = pageNumber;
      _resultListGoToPageStartIdx = startIdx;
      _resultListGoToPageEndIdx = endIdx;
      _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
      _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
      _resultListGoToPageOrderParam = orderParam;
      _resultListGoToPageSearchExecuted = searchExecuted;
      _resultListGoToPageCode = code;
      _resultListGoToPageGroupType = groupType;

      // As with ChangePagingStyle, the model and context URL are updated before credits are
      // checked.
      if( ModelStorageEnabled )
      {
        ProcessResultListGoToPageBoundArguments();
        UpdateCurrentContextUrl();
      }
      ActionResult result = new EmptyResult();

      // A missing credit adds a message and, for non-Ajax requests only, re-renders the screen
      // view.
      if( HasCreditsToPerformAction("GroupLanguageManagement.ResultListGoToPage") )
      {
        if( ExecuteBeforeActionMetaAction("ResultListGoToPage") )
        {
          result = ResultListGoToPageInternal();
          ExecuteAfterActionMetaAction("ResultListGoToPage");
          if( IsActionSuccesful() )
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".GroupLanguageManagement.ResultListGoToPage", "GroupLanguageManagement", "Translator");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

          if( ! Request.IsAjaxRequest() )
          {
            InitializeElements();
            result = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if( ! Request.IsAjaxRequest() )
        {
          InitializeElements();
          result = View(this.ViewName, Model);
        }
      }
      return result;
    }

    /// <summary>
    /// With no arguments the action runs with the Default perspective and null for every other
    /// value.
    /// </summary>
    public ActionResult ResultListGoToPage()
    {
      return ResultListGoToPage(GroupLanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }
    /// <summary>
    /// Copies each stored go-to-page argument onto the model, overwriting existing values,
    /// including with null, in the same order as the paging-style variant.
    /// </summary>
    protected virtual void ProcessResultListGoToPageBoundArguments()
    {
      Model.LanguageId.Value = _resultListGoToPageLanguageId;
      Model.ScopeId.Value = _resultListGoToPageScopeId;
      Model.LanguageCode.Value = _resultListGoToPageLanguageCode;
      Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
      Model.PageNumber.Value = _resultListGoToPagePageNumber;
      Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
      Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
      Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
      Model.SearchCriteria.Value.Code.Value = _resultListGoToPageCode;
      Model.SearchCriteria.Value.GroupType.Value = _resultListGoToPageGroupType;
    }
  }
}
