/*
 * Serves four search-screen actions for file extension management: ChangePagingStyle,
 * ResultListGoToPage, ResetSearchAjax and SaveSearchAjax. Each action stores its bound request
 * values in per-action fields. It then copies them into the model right away when model storage is
 * enabled, or hands a copying method to InitializeModel when no model exists yet. Every action
 * then passes the same gate: a credit check, the before-action meta action, its Internal method,
 * the after-action meta action, and a credit charge on success. A failed gate adds a message and
 * re-renders the view only for non-AJAX requests. Parameterless overloads call the full ones with
 * the Default perspective and null for everything else.
 */
using Fenlalio.CommonLibrary.MvcBase;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
//Services
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

//Translator
using Fenlalio.Translator.Services.Contracts;

//Community
using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;




using System.Web.UI;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;



//Uploader //
//Uploader //

using AlneDex.Services.Marketplace.Contracts;



using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.Translator.Services.Contracts;




namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
  public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
  {

    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ChangePagingStyle(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string extension, string icon, bool? restricted)
    {
      
      // The perspective is stored first, before any model work, so it is set on the instance
      // whichever branch below runs.
      _currentPerspective = perspective;

            // The arguments are parked in fields because ProcessChangePagingStyleBoundArguments
            // takes no parameters, which lets it be passed to InitializeModel as a callback that
            // reads them later.
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleExtension = extension;
            _changePagingStyleIcon = icon;
            _changePagingStyleRestricted = restricted;
                  
      // With model storage enabled the values go straight into the existing Model; the copy
      // dereferences Model.SearchCriteria.Value, so Model must already be set here.
      if(ModelStorageEnabled)
      {
        ProcessChangePagingStyleBoundArguments();
        
this.UpdateCurrentContextUrl();}


      // With no storage and no model, the model is built now, and the copy method is passed so
      // InitializeModel controls when the bound values are applied.
      if(!ModelStorageEnabled && Model == null)
      {
        
if (!_currentPerspective.HasValue)
{
_currentPerspective = perspective;
}

        InitializeModel(false, ProcessChangePagingStyleBoundArguments
          , null, null);
          
// The page title is looked up with GetScreenLabelSentenceValue for ScreenCode and wrapped in a
// StringValueWrapper; it is set only on a model initialized in this branch.
Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Management"));

      }

      // EmptyResult is what an AJAX caller receives when the credit check or the before-action
      // step fails, because only non-AJAX requests replace it with a view.
      ActionResult output = new EmptyResult();

      // The credit check uses the key without the ScreenCode prefix, while the charge below adds
      // it; with ScreenCode "S" the charge key becomes
      // "S.FileExtensionManagement.ChangePagingStyle".
      if (HasCreditsToPerformAction("FileExtensionManagement.ChangePagingStyle"))
      {
        if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
        {
          // The after-action meta action runs whether or not the Internal method succeeded; only
          // the credit charge depends on IsActionSuccesful.
          output = ChangePagingStyleInternal();
          ExecuteAfterActionMetaAction("ChangePagingStyle");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagement.ChangePagingStyle", "FileExtensionManagement", "CommonLibrary");
          }
        }
        else
        {
          // A refused before-action step records a message, then falls back to re-rendering the
          // current screen for full-page requests.
          AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

          if (!Request.IsAjaxRequest())
          {
            // InitializeElements runs before View so the re-rendered screen is built from a
            // prepared model rather than the raw one.
            InitializeElements();
            output = View(ViewName, Model);
          }
        }
      }
      else
      {
        // Without enough credits neither meta action nor the Internal method runs; only the
        // message and, for full-page requests, the view are produced.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          output = View(ViewName, Model);
        }
      }

      return output;
    }

    /// <summary>
    /// Because the copy step writes every field, calling this with model storage enabled sets every
    /// search criterion, page number and flag on the model to null.
    /// </summary>
    public ActionResult ChangePagingStyle()
    {
      
      return ChangePagingStyle(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Search text, index range, order and filter values go under SearchCriteria.Value, while
    /// PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the model
    /// itself; being virtual, a subclass can change or extend the mapping.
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
      Model.SearchCriteria.Value.Extension.Value = _changePagingStyleExtension;
      Model.SearchCriteria.Value.Icon.Value = _changePagingStyleIcon;
      Model.SearchCriteria.Value.Restricted.Value = _changePagingStyleRestricted;
            
    }
  
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ResultListGoToPage(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string extension, string icon, bool? restricted)
    {
      
      // Same flow as ChangePagingStyle, with its own set of fields so the two actions never share
      // parked values.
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
            _resultListGoToPageExtension = extension;
            _resultListGoToPageIcon = icon;
            _resultListGoToPageRestricted = restricted;
                  
      // When storage is on, the requested page number and range are applied to the stored model
      // before ResultListGoToPageInternal reads it.
      if(ModelStorageEnabled)
      {
        ProcessResultListGoToPageBoundArguments();
        
this.UpdateCurrentContextUrl();}


      if(!ModelStorageEnabled && Model == null)
      {
        
if (!_currentPerspective.HasValue)
{
_currentPerspective = perspective;
}

        // Of the four actions, only this one sets AvoidCallingInitTransaction, and it does so just
        // before InitializeModel so the flag is in place when initialization runs.
        AvoidCallingInitTransaction = true;
InitializeModel(false, ProcessResultListGoToPageBoundArguments
          , null, null);
          
Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Management"));

      }

      ActionResult output = new EmptyResult();

      // The credit key names this action, so paging through results is checked and charged
      // separately from changing the paging style.
      if (HasCreditsToPerformAction("FileExtensionManagement.ResultListGoToPage"))
      {
        if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
        {
          output = ResultListGoToPageInternal();
          ExecuteAfterActionMetaAction("ResultListGoToPage");
          // A charge is recorded only when IsActionSuccesful reports success after the
          // after-action step.
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagement.ResultListGoToPage", "FileExtensionManagement", "CommonLibrary");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

          // AJAX paging requests that fail the gate get the empty result; full-page requests get
          // the screen re-rendered with messages.
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            output = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          output = View(ViewName, Model);
        }
      }

      return output;
    }

    public ActionResult ResultListGoToPage()
    {
      
      return ResultListGoToPage(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Mirrors the ChangePagingStyle mapping field for field, reading the ResultListGoToPage fields
    /// instead.
    /// </summary>
    protected virtual void ProcessResultListGoToPageBoundArguments()
    {
      Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
      Model.PageNumber.Value = _resultListGoToPagePageNumber;
      Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
      Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
      Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
      Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
      Model.SearchCriteria.Value.Extension.Value = _resultListGoToPageExtension;
      Model.SearchCriteria.Value.Icon.Value = _resultListGoToPageIcon;
      Model.SearchCriteria.Value.Restricted.Value = _resultListGoToPageRestricted;
            
    }

    
        /// <summary>
        /// Reset takes only the perspective: there are no bound values, no storage branch and no
        /// copy callback, so with storage enabled the stored model reaches ResetSearchAjaxInternal
        /// unchanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum? perspective)
        {
            _currentPerspective = perspective;

            
            if (!ModelStorageEnabled && Model == null)
            {
                
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // The callback is null here, so a newly created model keeps whatever
                // InitializeModel gives it, with no request values applied.
                InitializeModel(false, null, null, null);
                
                Model.CurrentPageName =
                  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,
                                                                                                             "File Extension Management"));

            }

            ActionResult output = new EmptyResult();

            // The gate is the same as in the other actions, with the credit key naming
            // ResetSearchAjax.
            if (HasCreditsToPerformAction("FileExtensionManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    output = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagement.ResetSearchAjax", "FileExtensionManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    // Although the action is meant for AJAX, a non-AJAX call that fails the gate
                    // still gets the full view.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        output = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    output = View(ViewName, Model);
                }
            }

            return output;
        }

        /// <summary>
        /// Calls the full overload with the Default perspective, which is the only argument reset
        /// accepts.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {

            return
              ResetSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.Default);
        }
  
    /// <summary>
    /// Takes the same search values as the paging actions plus popupModelKey.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult SaveSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string extension, string icon, bool? restricted)
    {
      
      _currentPerspective = perspective;

            // The popup key is parked in its own field next to the search values; the shown code
            // does not copy it into Model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxExtension = extension;
            _saveSearchAjaxIcon = icon;
            _saveSearchAjaxRestricted = restricted;
                  
      // With storage on, the current criteria are written into the stored model before
      // SaveSearchAjaxInternal runs, so the values saved are the ones from this request.
      if(ModelStorageEnabled)
      {
        ProcessSaveSearchAjaxBoundArguments();
        
this.UpdateCurrentContextUrl();}


      if(!ModelStorageEnabled && Model == null)
      {
        
if (!_currentPerspective.HasValue)
{
_currentPerspective = perspective;
}

        // The copy method passed here is ProcessSaveSearchAjaxBoundArguments, so a new model gets
        // this request's values.
        InitializeModel(false, ProcessSaveSearchAjaxBoundArguments
          , null, null);
          
Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Management"));

      }

      ActionResult output = new EmptyResult();

      // Saving is credit-checked under its own key, independent of the paging and reset actions.
      if (HasCreditsToPerformAction("FileExtensionManagement.SaveSearchAjax"))
      {
        if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
        {
          output = SaveSearchAjaxInternal();
          ExecuteAfterActionMetaAction("SaveSearchAjax");
          if (IsActionSuccesful())
          {
            // The charge key follows the same ScreenCode prefix pattern as the other actions.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagement.SaveSearchAjax", "FileExtensionManagement", "CommonLibrary");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            output = View(ViewName, Model);
          }
        }
      }
      else
      {
        // An insufficient-credit message is added before deciding whether to render, so an AJAX
        // caller gets the empty result while the message is still recorded.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          output = View(ViewName, Model);
        }
      }

      return output;
    }

    public ActionResult SaveSearchAjax()
    {
      
      // Passes thirteen nulls after the Default perspective, one more than the paging overloads,
      // to cover popupModelKey.
      return SaveSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }
  }
}
