/*
 * Builds the language-management screen's model and serves its Index and PrintPDF actions. Index
 * stores its query arguments in controller fields and builds the model. ProcessIndexBoundArguments
 * then copies those fields into the model, and SetModelDefaultValues fills whatever is still
 * empty. Both actions pass the same gate: a credit check, a before-action hook, the internal
 * action, an after-action hook, and a credit charge only on success. When the gate fails, a
 * non-AJAX request gets the main view re-rendered with a message, and an AJAX request gets an
 * empty result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using System.Linq.Expressions;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated:TranslatorManagementControllerBase<LanguageManagementModel> 
    {
        /// <summary>
        /// Each value is set only when it has none, so values already bound from the request are
        /// kept. In Index's storage path this runs right after ProcessIndexBoundArguments, so only
        /// null arguments fall back to these defaults.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode .Value = false;
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle .Value = 0;
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted .Value = false;
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams .Value = false;
            if (!Model.StartIndex.HasValue)
                Model.StartIndex .Value = 1;
            if (!Model.EndIndex.HasValue)
                Model.EndIndex .Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!Model.PageNumber.HasValue)
                Model.PageNumber .Value = 0;
            // This needs SearchCriteria.Value to exist already, which InitializeModelAttributes
            // ensures. The default order is looked up from the name of the current perspective.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value =  GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }

        /// <summary>
        /// Creates empty search criteria and query-result trees. It must run before
        /// ProcessIndexBoundArguments and SetModelDefaultValues, since both dereference
        /// SearchCriteria.Value.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value  = new LanguageIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // Initializes the child collection so the result tree starts ready to hold nodes. The
            // same is done for the column tree below.
            Model.CustomQueryResult.Value .InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value .InitializeChildNodes();
        }
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // The model is built here only when storage is disabled and none exists yet. The
            // posted form values have to be applied after that.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            // This stays the result when a gate fails on an AJAX request.
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("LanguageManagement.PrintPDF"))
            {
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
    
                    // Credits are charged only after the internal action and the after-hook have
                    // run, and only if the action reports success.
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagement.PrintPDF", "LanguageManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// The default just re-renders the main view, so whatever an override returns becomes
        /// PrintPDF's result.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }        
    
    	public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// PrintPDF calls this after applying the form values. The body is empty, so the call has
        /// no effect here.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
    
        protected override LanguageManagementModel CreateModel()
        {
            // Passes the stored _currentPerspective field as it is, which can be null.
            return new LanguageManagementModel (LanguageManagementInitActionEnum.Index, _currentPerspective ) ;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(LanguageManagementPerspectiveEnum? perspective , String allWords2Search , Int32? pageNumber , Int64? startIdx , Int64? endIdx , Int32? currentPagingStyle , Boolean? displayAdvancedParams , Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? orderParam , Boolean? searchExecuted , String name , String code , Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state )
        {
            // The arguments are kept in fields because ProcessIndexBoundArguments takes no
            // parameters and is handed to InitializeModel as a callback.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;
            _indexCode = code;
            _indexState = state;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective defaults to LastModifiedLanguages for this model only, and
                // _currentPerspective itself stays null.
                Model = new LanguageManagementModel(LanguageManagementInitActionEnum.Index, _currentPerspective ?? LanguageManagementPerspectiveEnum.LastModifiedLanguages);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Arguments are bound before defaults are set. For example, a null pageNumber is
                // written first and then replaced with 0 by SetModelDefaultValues.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // This is skipped when storage is enabled, because Model was just assigned. With
            // storage disabled and a model already present, the query arguments are not bound at
            // all.
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = LanguageManagementPerspectiveEnum.LastModifiedLanguages;
                }
                // This path passes the binder as a callback, and unlike the storage path it does
                // not call SetModelDefaultValues directly.
                InitializeModel(true, ProcessIndexBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Language Management"));
            }

            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("LanguageManagement.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
    
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".LanguageManagement.Index"), "LanguageManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Delegates to the full overload with LastModifiedLanguages as the perspective and every
        /// other argument null.
        /// </summary>
        public ActionResult Index()
        {
            return Index(LanguageManagementPerspectiveEnum.LastModifiedLanguages, null, null, null, null, null, null, null, null, null, null, null);
        }
        protected virtual void ProcessIndexBoundArguments()
        {
            // This reads _givenPerspective, a separate field from the _currentPerspective that
            // Index assigns. The perspective argument reaches the model through the constructor.
            if(_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Every field is copied even when it is null, which overwrites earlier values. A null
            // orderParam, for instance, leaves OrderParam empty until SetModelDefaultValues picks
            // the perspective's default order.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.Code.Value = _indexCode;
            Model.SearchCriteria.Value.State.Value = _indexState;
        }
    }

}
