/*
 * Handles four search-screen actions: going to a result page, resetting the search, saving the
 * search and quick searching. Each action first copies its request values into its own fields, and
 * a matching Process...BoundArguments method then writes those fields onto the model's tree nodes.
 * That method is called directly when ModelStorageEnabled is true, or is handed to InitializeModel
 * as a callback when no model exists yet. Every action then checks credits, runs the before meta
 * action, its ...Internal method and the after meta action, and charges credit only when
 * IsActionSuccesful returns true. On a failed check, AJAX requests get an EmptyResult plus a
 * message, while normal requests get the full view rendered again.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Services.Contracts.Core;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
  /// <summary>
  /// Controller class handling events of <see cref="HorizontalLanguageManagementController" />.
  /// </summary>
  public abstract partial class HorizontalLanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementModel>
  {
    /// <summary>
    /// Writes the eleven _changePagingStyle fields onto the model using the same mapping as the
    /// other bound-argument methods. Four go to top-level nodes: PageNumber, CurrentPagingStyle,
    /// DisplayAdvancedParams and SearchExecuted. Seven go to children of SearchCriteria:
    /// AllWords2Search, StartIdx, EndIdx, OrderParam, Name, Code and State. Every assignment is
    /// unconditional, so a null field clears the node's value rather than leaving it as it was.
    /// Model must be non-null, and each node must really be the ValueNodeBase type it is cast to,
    /// or the cast throws InvalidCastException.
    /// </summary>
    protected virtual void ProcessChangePagingStyleBoundArguments()
    {
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.AllWords2Search)).Value = _changePagingStyleAllWords2Search;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PageNumber)).Value = _changePagingStylePageNumber;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int64>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.StartIdx)).Value = _changePagingStyleStartIdx;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int64>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.EndIdx)).Value = _changePagingStyleEndIdx;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentPagingStyle)).Value = _changePagingStyleCurrentPagingStyle;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DisplayAdvancedParams)).Value = _changePagingStyleDisplayAdvancedParams;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OrderParam)).Value = _changePagingStyleOrderParam;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted)).Value = _changePagingStyleSearchExecuted;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.Name)).Value = _changePagingStyleName;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.Code)).Value = _changePagingStyleCode;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.State)).Value = _changePagingStyleState;
    }

    /// <summary>
    /// Accepts GET and POST. It binds the paging and search-criteria values from the request,
    /// applies them to the model, then runs the credit-gated go-to-page action. All parameters are
    /// nullable, so any value missing from the request arrives as null and is written into the
    /// model as null.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public ActionResult ResultListGoToPage(Nullable<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum> perspective, System.String allWords2Search, Nullable<System.Int32> pageNumber, Nullable<System.Int64> startIdx, Nullable<System.Int64> endIdx, Nullable<System.Int32> currentPagingStyle, Nullable<System.Boolean> displayAdvancedParams, Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> orderParam, Nullable<System.Boolean> searchExecuted, System.String name, System.String code, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
    {
      // The fields must be filled before anything else. ProcessResultListGoToPageBoundArguments
      // reads these fields, not the parameters, on both the direct path and the InitializeModel
      // callback path.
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
      _resultListGoToPageCode = code;
      _resultListGoToPageState = state;
      
      
      // With model storage on, Model has to be set already, because the bound-arguments method
      // dereferences it straight away. The request values are applied before
      // UpdateCurrentContextUrl is called.
      if (ModelStorageEnabled)
      {
          ProcessResultListGoToPageBoundArguments();
          UpdateCurrentContextUrl();
      }
      
      // Builds a model only when storage is off and none exists. If storage is off and Model is
      // already set, neither branch runs, and the request values stay only in the fields.
      if (!ModelStorageEnabled && Model==null)
      {
          if (_currentPerspective == null)
          {
              _currentPerspective = perspective;
          }
          // Among the actions in this file, only this one sets the flag before InitializeModel.
          AvoidCallingInitTransaction = true;
          // The bound-arguments method is passed as a callback rather than called here, because
          // Model is still null at this point and has no nodes to write to.
          InitializeModel(isTopInitAction:false, processBoundArguments:ProcessResultListGoToPageBoundArguments);
          // The page name is a screen label looked up by ScreenCode and the given sentence text,
          // then wrapped for the model.
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management")); 
      }
      
      // EmptyResult is the fallback. An AJAX request that fails the credit check or the before
      // meta action returns it unchanged.
      ActionResult retVal = new EmptyResult();

      // The credit key is the controller name plus the action name, without the ScreenCode prefix
      // that is used when credit is charged later.
      if(HasCreditsToPerformAction("HorizontalLanguageManagement.ResultListGoToPage"))
      {
          
          //We execute the action...
          if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
          {
              retVal = ResultListGoToPageInternal();
              // The after meta action runs whether or not the internal action succeeded; only the
              // credit charge depends on IsActionSuccesful.
              ExecuteAfterActionMetaAction("ResultListGoToPage");
              if( IsActionSuccesful() )
              {
                  // The charged key is prefixed with ScreenCode. For a ScreenCode of "S1", the key
                  // becomes "S1.HorizontalLanguageManagement.ResultListGoToPage".
                  CreditManagementHelper.CreditViewAction(this,ScreenCode +".HorizontalLanguageManagement.ResultListGoToPage", "HorizontalLanguageManagement", "Translator");
              }
          }
          else
          {

              
              // The failure message is added for both AJAX and normal requests, but only a normal
              // request also gets a rendered view back.
              AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
              if (!this.Request.IsAjaxRequest())
              {
                this.InitializeElements();
                retVal = View(ViewName, Model);    
              }
              
          }
          
          
      }
      else
      {
          // This branch is reached when HasCreditsToPerformAction returns false. Neither the meta
          // actions nor the internal action run, and no credit is charged.
          AddCreditsInsufficientMessage();
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            retVal = View(ViewName, Model);    
          }
      }
      return retVal;
    }

    /// <summary>
    /// Parameterless overload that uses the Default perspective and passes null for all eleven
    /// search and paging values. When the model already exists under storage, this clears every one
    /// of those nodes.
    /// </summary>
    public ActionResult ResultListGoToPage()
    {
        return this.ResultListGoToPage(Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Copies the _resultListGoToPage fields onto the same eleven model nodes. It runs either
    /// directly on an existing model or later as the InitializeModel callback, and in both cases it
    /// reads only the fields, so they must already be assigned. A null field overwrites the node's
    /// current value.
    /// </summary>
    protected virtual void ProcessResultListGoToPageBoundArguments()
    {
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.AllWords2Search)).Value = _resultListGoToPageAllWords2Search;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PageNumber)).Value = _resultListGoToPagePageNumber;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int64>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.StartIdx)).Value = _resultListGoToPageStartIdx;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int64>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.EndIdx)).Value = _resultListGoToPageEndIdx;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentPagingStyle)).Value = _resultListGoToPageCurrentPagingStyle;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DisplayAdvancedParams)).Value = _resultListGoToPageDisplayAdvancedParams;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OrderParam)).Value = _resultListGoToPageOrderParam;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted)).Value = _resultListGoToPageSearchExecuted;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.Name)).Value = _resultListGoToPageName;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.Code)).Value = _resultListGoToPageCode;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.State)).Value = _resultListGoToPageState;
    }

    /// <summary>
    /// Accepts GET and POST and takes only the perspective. Unlike the other actions here, it
    /// stores no search values, calls no bound-arguments method and does not call
    /// UpdateCurrentContextUrl, so the model's current search values are left for
    /// ResetSearchAjaxInternal to handle.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public ActionResult ResetSearchAjax(Nullable<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum> perspective)
    {
      _currentPerspective = perspective;
      
      
      
      // When storage is off and no model exists, InitializeModel runs without a
      // processBoundArguments callback, because this action carries no request values to apply.
      if (!ModelStorageEnabled && Model==null)
      {
          if (_currentPerspective == null)
          {
              _currentPerspective = perspective;
          }
          InitializeModel(isTopInitAction:false);
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management")); 
      }
      
      ActionResult retVal = new EmptyResult();

      // The same credit gate applies, keyed on this action's name.
      if(HasCreditsToPerformAction("HorizontalLanguageManagement.ResetSearchAjax"))
      {
          
          //We execute the action...
          if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
          {
              retVal = ResetSearchAjaxInternal();
              // The after meta action runs even if the reset did not succeed; credit is charged
              // only on success.
              ExecuteAfterActionMetaAction("ResetSearchAjax");
              if( IsActionSuccesful() )
              {
                  // For a ScreenCode of "S1", the charged key is
                  // "S1.HorizontalLanguageManagement.ResetSearchAjax".
                  CreditManagementHelper.CreditViewAction(this,ScreenCode +".HorizontalLanguageManagement.ResetSearchAjax", "HorizontalLanguageManagement", "Translator");
              }
          }
          else
          {

              
              // A refused before meta action adds a message. Only a non-AJAX request also gets the
              // view rendered again.
              AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
              if (!this.Request.IsAjaxRequest())
              {
                this.InitializeElements();
                retVal = View(ViewName, Model);    
              }
              
          }
          
          
      }
      else
      {
          // With too few credits, nothing runs, and an AJAX caller gets the EmptyResult.
          AddCreditsInsufficientMessage();
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            retVal = View(ViewName, Model);    
          }
      }
      return retVal;
    }

    /// <summary>
    /// Parameterless overload that resets using the Default perspective.
    /// </summary>
    public ActionResult ResetSearchAjax()
    {
        return this.ResetSearchAjax(Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum.Default);
    }

    /// <summary>
    /// Accepts GET and POST. It binds the same eleven search and paging values as the go-to-page
    /// action, plus popupModelKey, applies them to the model and then runs the credit-gated save.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public ActionResult SaveSearchAjax(Nullable<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum> perspective, System.String popupModelKey, System.String allWords2Search, Nullable<System.Int32> pageNumber, Nullable<System.Int64> startIdx, Nullable<System.Int64> endIdx, Nullable<System.Int32> currentPagingStyle, Nullable<System.Boolean> displayAdvancedParams, Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> orderParam, Nullable<System.Boolean> searchExecuted, System.String name, System.String code, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
    {
      _currentPerspective = perspective;
      // popupModelKey is kept only in this field; ProcessSaveSearchAjaxBoundArguments does not
      // copy it into the model.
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
      _saveSearchAjaxCode = code;
      _saveSearchAjaxState = state;
      
      
      // With storage on, Model must already exist, since the values are written onto it
      // immediately, before UpdateCurrentContextUrl.
      if (ModelStorageEnabled)
      {
          ProcessSaveSearchAjaxBoundArguments();
          UpdateCurrentContextUrl();
      }
      
      if (!ModelStorageEnabled && Model==null)
      {
          if (_currentPerspective == null)
          {
              _currentPerspective = perspective;
          }
          // Model is null here, so the bound-arguments method is handed over as the
          // InitializeModel callback instead of being called.
          InitializeModel(isTopInitAction:false, processBoundArguments:ProcessSaveSearchAjaxBoundArguments);
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management")); 
      }
      
      ActionResult retVal = new EmptyResult();

      // Credit is checked under the save action's key before any meta action runs.
      if(HasCreditsToPerformAction("HorizontalLanguageManagement.SaveSearchAjax"))
      {
          
          //We execute the action...
          if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
          {
              retVal = SaveSearchAjaxInternal();
              // The after meta action runs regardless of the result; IsActionSuccesful gates only
              // the credit charge.
              ExecuteAfterActionMetaAction("SaveSearchAjax");
              if( IsActionSuccesful() )
              {
                  CreditManagementHelper.CreditViewAction(this,ScreenCode +".HorizontalLanguageManagement.SaveSearchAjax", "HorizontalLanguageManagement", "Translator");
              }
          }
          else
          {

              
              // On a refused before meta action, AJAX callers get the EmptyResult with the message
              // added, and normal requests get the view.
              AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
              if (!this.Request.IsAjaxRequest())
              {
                this.InitializeElements();
                retVal = View(ViewName, Model);    
              }
              
          }
          
          
      }
      else
      {
          // Too few credits means no save is attempted and nothing is charged.
          AddCreditsInsufficientMessage();
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            retVal = View(ViewName, Model);    
          }
      }
      return retVal;
    }

    /// <summary>
    /// Parameterless overload: Default perspective and twelve nulls, one for popupModelKey and
    /// eleven for the search and paging values.
    /// </summary>
    public ActionResult SaveSearchAjax()
    {
        return this.SaveSearchAjax(Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Copies the eleven _saveSearchAjax fields onto the model nodes, using the same mapping as the
    /// go-to-page action, so a save request carries the full search state. Null fields clear their
    /// nodes. The model must be non-null, and its nodes must be the cast types.
    /// </summary>
    protected virtual void ProcessSaveSearchAjaxBoundArguments()
    {
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.AllWords2Search)).Value = _saveSearchAjaxAllWords2Search;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PageNumber)).Value = _saveSearchAjaxPageNumber;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int64>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.StartIdx)).Value = _saveSearchAjaxStartIdx;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int64>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.EndIdx)).Value = _saveSearchAjaxEndIdx;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentPagingStyle)).Value = _saveSearchAjaxCurrentPagingStyle;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DisplayAdvancedParams)).Value = _saveSearchAjaxDisplayAdvancedParams;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OrderParam)).Value = _saveSearchAjaxOrderParam;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted)).Value = _saveSearchAjaxSearchExecuted;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.Name)).Value = _saveSearchAjaxName;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.Code)).Value = _saveSearchAjaxCode;
      (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.State)).Value = _saveSearchAjaxState;
    }
    /// <summary>
    /// Accepts GET and POST and binds only the free-text words and the advanced-parameters flag.
    /// The other search criteria and paging nodes are not passed in by this action.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public ActionResult QuickSearchAjax(Nullable<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum> perspective, System.String allWords2Search, Nullable<System.Boolean> displayAdvancedParams)
    {
      _currentPerspective = perspective;
      _quickSearchAjaxAllWords2Search = allWords2Search;
      // Both values are stored before the bound-arguments step, which reads these fields.
      _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
      
      
      if (ModelStorageEnabled)
      {
          // With storage on, the two values are applied to the existing model before the context
          // URL is updated.
          ProcessQuickSearchAjaxBoundArguments();
          UpdateCurrentContextUrl();
      }
      
      if (!ModelStorageEnabled && Model==null)
      {
          if (_currentPerspective == null)
          {
              _currentPerspective = perspective;
          }
          // When storage is off and no model exists yet, the bound-arguments step runs as the
          // InitializeModel callback.
          InitializeModel(isTopInitAction:false, processBoundArguments:ProcessQuickSearchAjaxBoundArguments);
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management")); 
      }
      
      ActionResult retVal = new EmptyResult();

      if(HasCreditsToPerformAction("HorizontalLanguageManagement.QuickSearchAjax"))
      {
          
          //We execute the action...
          if(ExecuteBeforeActionMetaAction("QuickSearchAjax"))
          {
              // The quick-search result comes from QuickSearchAjaxInternal, followed by the after
              // meta action whatever the outcome.
              retVal = QuickSearchAjaxInternal();
              ExecuteAfterActionMetaAction("QuickSearchAjax");
              if( IsActionSuccesful() )
              {
                  // For a ScreenCode of "S1", the charged key is
                  // "S1.HorizontalLanguageManagement.QuickSearchAjax".
                  CreditManagementHelper.CreditViewAction(this,ScreenCode +".HorizontalLanguageManagement.QuickSearchAjax", "HorizontalLanguageManagement", "Translator");
              }
          }
          else
          {

              
              AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
              if (!this.Request.IsAjaxRequest())
              {
                this.InitializeElements();
                retVal = View(ViewName, Model);    
              }
              
          }
          
          
      }
      else
      {
          // With too few credits, a message is added, and only a non-AJAX request gets the view
          // re-rendered.
          AddCreditsInsufficientMessage();
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            retVal = View(ViewName, Model);    
          }
      }
      // Returns the internal action's result, the re-rendered view, or the EmptyResult left by a
      // failed check on an AJAX request.
      return retVal;
    }

  }
}
