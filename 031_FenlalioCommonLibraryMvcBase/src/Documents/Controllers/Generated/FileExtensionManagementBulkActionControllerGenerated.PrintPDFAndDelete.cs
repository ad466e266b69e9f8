using System;
using System.Web;
using System.Configuration;
using System.IO;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Web.Mvc;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Documents;


using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated

{
    /// <summary>
    /// Base controller class for <see cref="FileExtensionManagementBulkActionController" />,
    /// a controller for the Actions of File Extension.
    /// It is responsible for all the general communication with the View
    /// (with the use of the extended Model).
    /// </summary>
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
        
    {

        /// <summary>
        /// Sets the default values for any model fields, if corresponding field values have not been provided.
        /// </summary>        
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
            // Paging defaults to StartIndex 1 and PageNumber 0, and EndIndex takes the configured
            // grid page size. With a page size of 20, the first page covers items 1 through 20.
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
            // The default sort is by extension when the request gives no order parameter.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract.ExtensionASC;
        }

        /// <summary>
        /// Initializes model attributes. Mainly used to initialize model collection arrays before the main logic gets out of the submit phase of the form.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces any existing search criteria with a fresh instance. Both
            // ProcessDeleteBoundArguments and SetModelDefaultValues dereference
            // SearchCriteria.Value, so this must run before either of them.
            Model.SearchCriteria.Value = new FileExtensionSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode >();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode >();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            
            Model.FileExtensionsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode >();
            Model.FileExtensionsSelected.Value.InitializeChildNodes();

        }

        /// <summary>
        /// Executes logic for the action named 'PrintPDF' of the 'PrintPDF' related code.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>Returns the current <see cref="ActionResult"/> (MVC View Result) of the page.</returns>
        public ActionResult PrintPDF(FormCollection frmData)
        {            
            // Without model storage, a model is only built when none exists yet. Otherwise the
            // existing model is reused and updated from the posted form.
            if (!ModelStorageEnabled)
                if (Model == null)
                    InitializeModel();

            // Posted form values are applied before the credit check and hooks, so those checks
            // see the submitted state.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // This empty result is what an AJAX request receives when the credit check or the
            // before-action hook fails. In that case only the message is added and no view is
            // rendered.
            ActionResult returnActionResult = new EmptyResult();
  
            if (HasCreditsToPerformAction("FileExtensionManagementBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    returnActionResult = PrintPDFInternal(frmData);
                    // The after-action hook runs whatever the internal action returned. Credits
                    // are charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("PrintPDF");

                    // The credit key is prefixed with ScreenCode, whereas the availability check
                    // above uses the key without that prefix.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.PrintPDF", "FileExtensionManagementBulkAction", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    
                    // A full request re-renders the current view so that the failure message can
                    // be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits the action body and both hooks are skipped entirely.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }

            return returnActionResult;
        }

        /// <summary>
        /// Executes the logic for the action named 'PrintPDF'.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>Returns the current <see cref="ActionResult"/> (MVC View Result) of the page.</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // This is the default PrintPDF behaviour, which only re-renders the current view.
            // Derived classes override it to produce the actual output.
            InitializeElements();
            return View(ViewName, Model);
        }

     

        /// <summary>
        /// Action 'PrintPDF'.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates the version norm of the model's corresponding reference data tables.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates the custom extensible properties of the form.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Initializes the model with the specfied values (method can be overriden in order to enforce different default value sets for specific actions).
        /// </summary>
        /// <returns>The new model.</returns>
        protected override FileExtensionManagementBulkActionModel CreateModel()
        {
            // A null _currentPerspective is passed through unchanged here. The Delete action sets
            // a default before this is reached on its non-storage path.
            return new FileExtensionManagementBulkActionModel(FileExtensionManagementBulkActionInitActionEnum.Delete, _currentPerspective);
        }

        
        /// <summary>
        /// Executes logic for the action named 'Delete'.
        /// </summary>
        /// <param name="perspective">The perspective used to render the page.</param>
        /// <param name="allWords2Search">The all words2 search.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="startIdx">The start idx.</param>
        /// <param name="endIdx">The end idx.</param>
        /// <param name="currentPagingStyle">The current paging style.</param>
        /// <param name="displayAdvancedParams">The display advanced params.</param>
        /// <param name="orderParam">The order param.</param>
        /// <param name="searchExecuted">The search executed.</param>
        /// <param name="name">The name.</param>
        /// <param name="extension">The extension.</param>
        /// <param name="icon">The icon.</param>
        /// <param name="restricted">The restricted.</param>
        /// <returns>
        /// Returns the current <see cref="ActionResult"/> (MVC View Result) of the page.
        /// </returns>
        /// <remarks>
        /// Executes the action named 'Delete' that is accessible by [HttpGet]. The form arguments that are bound are specified during this call.
        /// </remarks>
        [HttpGet]
        public ActionResult Delete(

                    FileExtensionManagementBulkActionPerspectiveEnum? perspective , 
                
            
                    
                        System.String
                    
                    allWords2Search , 
                
            
                    
                        System.Int32?
                    
                    pageNumber , 
                
            
                    
                        System.Int64?
                    
                    startIdx , 
                
            
                    
                        System.Int64?
                    
                    endIdx , 
                
            
                    
                        System.Int32?
                    
                    currentPagingStyle , 
                
            
                    
                        System.Boolean?
                    
                    displayAdvancedParams , 
                
            
                    
                        Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract?
                    
                    orderParam , 
                
            
                    
                        System.Boolean?
                    
                    searchExecuted , 
                
            
                    
                        System.String
                    
                    name , 
                
            
                    
                        System.String
                    
                    extension , 
                
            
                    
                        System.String
                    
                    icon , 
                
            
                    
                        System.Boolean?
                    
                    restricted )
        {                        
            // The arguments are kept in fields because ProcessDeleteBoundArguments takes no
            // parameters. It is invoked later, possibly as a callback from InitializeModel, and
            // reads them from these fields.
            _currentPerspective = perspective;
                        _deleteAllWords2Search = allWords2Search; 
                        _deletePageNumber = pageNumber; 
                        _deleteStartIdx = startIdx; 
                        _deleteEndIdx = endIdx; 
                        _deleteCurrentPagingStyle = currentPagingStyle; 
                        _deleteDisplayAdvancedParams = displayAdvancedParams; 
                        _deleteOrderParam = orderParam; 
                        _deleteSearchExecuted = searchExecuted; 
                        _deleteName = name; 
                        _deleteExtension = extension; 
                        _deleteIcon = icon; 
                        _deleteRestricted = restricted; 
                

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model =

                 new FileExtensionManagementBulkActionModel(FileExtensionManagementBulkActionInitActionEnum.Delete,
                (FileExtensionManagementBulkActionPerspectiveEnum)(_currentPerspective != null ? (int)_currentPerspective : (int)FileExtensionManagementBulkActionPerspectiveEnum.Delete));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are copied in before the defaults are applied.
                // SetModelDefaultValues only fills fields whose HasValue is false, so a value
                // supplied in the query string always wins over a default.
                ProcessDeleteBoundArguments();
                // This runs after the bound arguments so that only fields the request left empty
                // get defaults.
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                {
                    
                    // The same Delete fallback applies on this path. CreateModel reads
                    // _currentPerspective, so it has to be set before InitializeModel runs.
                    if (!_currentPerspective.HasValue)
                    {
                        _currentPerspective = FileExtensionManagementBulkActionPerspectiveEnum.Delete;
                        
                    }

                    // The bound-argument processing is passed as a callback rather than called
                    // here, so it runs at the point InitializeModel chooses within its own
                    // initialization.
                    InitializeModel(true, ProcessDeleteBoundArguments);
                
                    // The page title comes from the screen label lookup, with the given English
                    // text passed alongside the screen code.
                    Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "File Extension Bulk Action"));
                
                }
            }

            // This is the same credit and hook sequence as PrintPDF. An AJAX request that fails
            // either check gets an empty result.
            ActionResult returnActionResult = new EmptyResult();
  
            if (HasCreditsToPerformAction("FileExtensionManagementBulkAction.Delete"))
            {
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    returnActionResult = DeleteInternal();
                    // The after-action hook runs regardless of the result returned by
                    // DeleteInternal.
                    ExecuteAfterActionMetaAction("Delete");

                    // Credits are charged only after a successful action, under a key prefixed
                    // with ScreenCode.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.Delete", "FileExtensionManagementBulkAction", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Delete");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, DeleteInternal and the hooks never run. A full
                // request still gets the view, with the bound arguments already applied.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }

            return returnActionResult;
        }

        /// <summary>
        /// Processes the arguments ('Delete') for the action named ('Delete'), by setting the values to the narrower appropriate Model argument dependency (when applicable). 
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            // Argument : 'allWords2Search'
                        
                        Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
                        // Argument : 'pageNumber'
                        
                        Model.PageNumber.Value = _deletePageNumber;
                        // Argument : 'startIdx'
                        
                        Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
                        // Argument : 'endIdx'
                        
                        Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
                        // Argument : 'currentPagingStyle'
                        
                        Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
                        // Argument : 'displayAdvancedParams'
                        
                        Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
                        // Argument : 'orderParam'
                        
                        Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
                        // Argument : 'searchExecuted'
                        
                        Model.SearchExecuted.Value = _deleteSearchExecuted;
                        // Argument : 'name'
                        
                        Model.SearchCriteria.Value.Name.Value = _deleteName;
                        // Argument : 'extension'
                        
                        Model.SearchCriteria.Value.Extension.Value = _deleteExtension;
                        // Argument : 'icon'
                        
                        Model.SearchCriteria.Value.Icon.Value = _deleteIcon;
                        // Argument : 'restricted'
                        
                        Model.SearchCriteria.Value.Restricted.Value = _deleteRestricted;
                
            
        }
    }
}
