/*
 * Builds the document bulk-action screen in two perspectives, Delete and
 * DownloadMultipleDocuments, and switches its buttons and title texts on Model.CurrentPerspective.
 * The GET Delete action keeps its query arguments in fields. When model storage is enabled it then
 * builds a new model, creates its complex attributes, applies the bound arguments and fills the
 * remaining defaults, in that order. Delete and PrintPDF share one gate: a credit check, then a
 * before-action meta action, then an overridable Internal method, with a credit view action
 * recorded only on success. When either check fails, a message is added; non-Ajax requests get the
 * view re-rendered and Ajax requests get an EmptyResult.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using log4net;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Common.Extensions;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using AlneDex.Services.Community.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// base class for the action "DocumentManagementBulkAction" in controller "DocumentManagementBulkAction"
    /// </summary>
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
    {
        #region default_call

        /// <summary>
        /// Initializes the MVC elements of the view
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization and the main form element must run first, because the widget
            // and button fields used below are only set up by them.
            base.InitializeElements();
            InitializeMainFormElement();
            
            // The advanced-search flag is pushed to the widget only when the model holds a value.
            // SetModelDefaultValues stores false when the request gave none, so after defaults
            // this branch normally runs.
            if (this.Model.DisplayAdvancedParams.Value != null)
            {
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value; 
            }
            
            this.SetGridState();
            
            // Each action button exists twice, once in the top toolbar and once in the bottom
            // button bar, and each copy is made visible on its own. For example, the
            // DownloadMultipleDocuments perspective hides both Delete buttons and shows both
            // download buttons.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == DocumentManagementBulkActionPerspectiveEnum.Delete);
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == DocumentManagementBulkActionPerspectiveEnum.Delete);
            
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments);
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments);
            
            // The extension hook runs last, so an override sees and can change the visibility
            // settings made above.
            this.OnAfterInitializeElements();
        }

        #endregion

        #region perspective_code

        /// <summary>
        /// Gets the appropriate placeholder value according to current perspective
        /// </summary>
        /// <param name="key">the placeholder key</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null when the perspective matches neither case or the key is not "Title" or
            // "GridTitle", so callers must handle a null wrapper.
            IValueWrapper<string> value = null;
            
            // Example: perspective Delete with key "GridTitle" returns "DOCUMENTS THAT CAN BE
            // DELETED" and tags the element with the sentence code ending in Delete_GridTitle. The
            // literal text is what is returned; the sentence code is only attached to the element.
            switch(this.Model.CurrentPerspective){
                case DocumentManagementBulkActionPerspectiveEnum.Delete:
                    if(key == "Title"){
                        value = new StringValueWrapper("Delete Documents");
                        // The element is optional; with null, only the text is returned and no
                        // sentence code is set.
                        if(element != null){
                            element.SetSentenceCode("CommonLibrary.Documents.DocumentManagementBulkAction.Delete_Title");
                        }
                    }
                    else if(key == "GridTitle"){
                        value = new StringValueWrapper("DOCUMENTS THAT CAN BE DELETED");
                        if(element != null){
                            element.SetSentenceCode("CommonLibrary.Documents.DocumentManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;
                // Same two keys as the Delete case, with the download texts and the sentence codes
                // ending in DownloadMultipleDocuments_Title and
                // DownloadMultipleDocuments_GridTitle.
                case DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments:
                    if(key == "Title"){
                        value = new StringValueWrapper("Download Multiple documents");
                        if(element != null){
                            element.SetSentenceCode("CommonLibrary.Documents.DocumentManagementBulkAction.DownloadMultipleDocuments_Title");
                        }
                    }
                    else if(key == "GridTitle"){
                        value = new StringValueWrapper("Select Documents to Download");
                        if(element != null){
                            element.SetSentenceCode("CommonLibrary.Documents.DocumentManagementBulkAction.DownloadMultipleDocuments_GridTitle");
                        }
                    }
                    break;
            }
            
            return value;
        }
        
        /// <summary>
        /// Gets the appropriate placeholder text according to current perspective
        /// </summary>
        /// <param name="key">the placeholder key</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Known keys in known perspectives get an empty-string wrapper, while anything else
            // gets null, so empty and null mean different things to callers.
            IValueWrapper<string> value = null;
            
            switch(this.Model.CurrentPerspective){
                case DocumentManagementBulkActionPerspectiveEnum.Delete:
                    if(key == "Title"){
                        value = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle"){
                        value = new StringValueWrapper("");
                    }
                    break;
                case DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments:
                    if(key == "Title"){
                        value = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle"){
                        value = new StringValueWrapper("");
                    }
                    break;
            }
            
            return value;
        }

        /// <summary>
        /// Gets the appropriate placeholder tooltip according to current perspective
        /// </summary>
        /// <param name="key">the placeholder key</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Follows the same rule as the help text: an empty wrapper for the two known keys in
            // either perspective, and null otherwise.
            IValueWrapper<string> value = null;
            
            switch(this.Model.CurrentPerspective){
                case DocumentManagementBulkActionPerspectiveEnum.Delete:
                    if(key == "Title"){
                        value = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle"){
                        value = new StringValueWrapper("");
                    }
                    break;
                case DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments:
                    if(key == "Title"){
                        value = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle"){
                        value = new StringValueWrapper("");
                    }
                    break;
            }
            
            return value;
        }

        #endregion
        
        #region clean_call

        /// <summary>
        /// Clears all elements used in the views ( for the NW Dispose pattern ) to release all managed references
        /// </summary>
        protected virtual void CleanElements()
        {
            // Only drops references by setting each element field to null. Any element used after
            // this call must be rebuilt by InitializeElements first.
            _frmMainForm = null;
            
            _tblMainTable = null;
            
            // Top row: the perspective toolbar with its Delete, download, close-popup and back
            // controls.
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            
            // Middle row: the form with the page title, the search widget and its input fields,
            // the title spans, the friendly search text with its reset and save links, and the
            // grid row.
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // Inputs and buttons of the search widget, covering the quick and advanced search
            // fields and the classification lookup.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtFileId = null;
            _lkpDocClassificationUI = null;
            _hdnDocClassificationUIHidden = null;
            _txtDocClassificationUIText = null;
            _btnDocClassificationUIButton = null;
            spnDocClassifSpan = null;
            _txtDescription = null;
            _txtName = null;
            _rdbgIsSigned = null;
            _txtUserCode = null;
            _txtOwnerCode = null;
            _txtOwnerType = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            
            // Bottom row: the duplicate button bar that mirrors the top toolbar.
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        #endregion

        #region model_defaults

        /// <summary>
        /// Sets the default values of the model attributes that have no value yet
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is written only when the attribute has no value yet. Values already
            // bound from the request, such as by the Delete action's bound arguments, are kept.
            if (!this.Model.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                // The first row index of the grid window starts at 1.
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // The window end comes from the DefaultGridPageSize app setting. int.Parse throws
                // if that setting is missing or not a number. For example, a setting of 20 with
                // StartIndex 1 gives the window 1 to 20.
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
            // Reads SearchCriteria.Value, so InitializeModelAttributes must have run before this.
            // Otherwise the dereference fails.
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // Sorts search results by Id descending when no order was requested.
                this.Model.SearchCriteria.Value.OrderParam.Value = DocumentIndexedSearchOrderParamDataContract.IdDESC;
            }
        }

        /// <summary>
        /// Creates the complex model attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces these attributes with new empty instances, which discards any
            // earlier criteria, query results or selections.
            this.Model.SearchCriteria.Value = new DocumentIndexedSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Child nodes are initialized right after each node is created, so later code can add
            // rows, columns or selected ids without a null collection.
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            // The selected documents are held as a node of Int64 value nodes.
            this.Model.DocumentsSelected.Value = new NodeBase<Int64ValueNode>();
            this.Model.DocumentsSelected.Value.InitializeChildNodes();
        }

        #endregion
    
        #region pdf_stub

        /// <summary>
        /// Exports the given data in the controller into a PDF displayable format, used only when a pdf format is requested
        /// </summary>
        /// <param name="frmData">the incoming form data</param>
        /// <returns>the print format action result</returns>
        public ActionResult PrintPDF(FormCollection frmData) 
        {
            // A model is created here only when storage is disabled and none exists yet. With
            // storage enabled, the existing model is used as it is.
            if (!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Posted form values are copied into the model's value nodes before the reference-data
            // hook and the action run, so both see the submitted data.
            this.UpdateValueNodes(frmData);
        
			// This hook has an empty body, so the call has no effect as written.
			MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult res = new EmptyResult();
            // The credit check uses the key "DocumentManagementBulkAction.PrintPDF". If it fails,
            // none of the before, action or after steps run.
            if(HasCreditsToPerformAction("DocumentManagementBulkAction.PrintPDF"))
            {
            	if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
    	            res =PrintPDFInternal(frmData);
    	            // The after-action meta action runs whether or not the action succeeded. Only
    	            // the credit view action depends on IsActionSuccesful.
    	            ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful()) 
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagementBulkAction.PrintPDF", "DocumentManagementBulkAction", "CommonLibrary");
				}
				else
            	{
            		// A failed before-action adds a message. Non-Ajax requests re-initialize the
            		// elements and show the view again, while Ajax requests fall through to the
            		// EmptyResult.
            		AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest()) 
					{
                        InitializeElements();
                        // refresh the view to load the stats changes that may have occurred
                        res = View(ViewName, Model);
                    }
            	}
            }
            else
            {
                AddCreditsInsufficientMessage();
                // With too few credits, the same re-render rule applies: only non-Ajax requests
                // get the view, and Ajax callers receive an EmptyResult.
                if (!Request.IsAjaxRequest()) 
				{
                    InitializeElements();
                    // refresh the view to load the stats changes that may have occurred
                    res = View(ViewName, Model);
                }
            }
            
            // res stays an EmptyResult only on a failure path for an Ajax request. Otherwise it
            // holds the Internal result or the re-rendered view.
            return res;
        }


        /// <summary>
        /// Exports the given data in the controller into a PDF displayable format, used only when a pdf format is requested
        /// </summary>
        /// <param name="frmData">the incoming form data</param>
        /// <returns>the print format action result</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // By default, the PDF export initializes the elements and renders the same view and
            // model as the screen. Subclasses override this method to produce another output.
            this.InitializeElements(); 
            return View(this.ViewName, this.Model);
        }

        #endregion
        
        #region main_form

        /// <summary>
        /// This method has no body here, so it changes nothing in the model unless a subclass
        /// overrides it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) 
        {
            // primitive user control not present
        }

        /// <summary>
        /// This method is called by PrintPDF after the value nodes are updated, but its body is
        /// empty.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() 
        {
            
        }


        private void MainFormExtensibleAttributesUpdate() 
        {
        }
        #endregion
        #region main_call

        /// <summary>
        /// Creates the MVC model object with all incoming parameters as model attributes
        /// </summary>
        /// <returns>the Controller Model</returns>
        protected override DocumentManagementBulkActionModel CreateModel()
        {
            // The model is built from the _currentInitAction and _currentPerspective fields.
            // Delete sets _currentPerspective from its argument before any model is created.
            return new DocumentManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }
        /// <summary>
        /// This action is used to execute the Delete action of the DocumentManagementBulkAction
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(DocumentManagementBulkActionPerspectiveEnum? perspective, DocumentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string fileId, string docClassificationUI, string docClassificationUIText, string description, string name, bool? isSigned, string userCode, string ownerCode, string ownerType)
        {
            // Arguments are kept in fields, not applied right away, because the model does not
            // exist yet. ProcessDeleteBoundArguments is called only after the model and its
            // complex attributes are built.
            _currentPerspective = perspective;
        	_deleteAllWords2Search = allWords2Search;
        	_deletePageNumber = pageNumber;
        	_deleteStartIdx = startIdx;
        	_deleteEndIdx = endIdx;
        	_deleteCurrentPagingStyle = currentPagingStyle;
          _deleteDisplayAdvancedParams = displayAdvancedParams;
        	_deleteOrderParam = orderParam;
        	_deleteSearchExecuted = searchExecuted;
        	_deleteFileId = fileId;
        	_deleteDocClassificationUI = docClassificationUI;
        	_deleteDocClassificationUIText = docClassificationUIText;
        	_deleteDescription = description;
        	_deleteName = name;
        	_deleteIsSigned = isSigned;
        	_deleteUserCode = userCode;
        	_deleteOwnerCode = ownerCode;
         	_deleteOwnerType = ownerType;
         	// With model storage disabled, this whole block is skipped. No model is built here,
         	// and the action uses the model that already exists.
         	if(this.ModelStorageEnabled){
                 // The before and after instantiation hooks wrap only the construction of the
                 // model, before any attributes are created.
                 this.BeforeModelInstanciation();
                // The init action is fixed to Delete. The perspective is the request value, or
                // enum value 1 when none was given, cast through int.
                Model = new DocumentManagementBulkActionModel(DocumentManagementBulkActionInitActionEnum.Delete, (DocumentManagementBulkActionPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                this.AfterModelInstanciation();
                // The order matters. Attributes are created first so SetModelDefaultValues can
                // reach SearchCriteria.Value. Bound arguments go before defaults so that defaults
                // fill only what the request left empty.
                InitializeModelAttributes();
          
                this.ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                // The current context URL is updated only after the model is fully populated.
                this.UpdateCurrentContextUrl();
         	}

          	ActionResult res = new EmptyResult();
            // Uses the same gate as PrintPDF, with the credit key
            // "DocumentManagementBulkAction.Delete" and the meta action name "Delete".
            if(HasCreditsToPerformAction("DocumentManagementBulkAction.Delete"))
            {
            	if(ExecuteBeforeActionMetaAction("Delete"))
				{
    	            // The overridable DeleteInternal produces the result. The after-action meta
    	            // action then runs, and the credit view action is recorded only on success.
    	            res =DeleteInternal();
    	            ExecuteAfterActionMetaAction("Delete");
					if (IsActionSuccesful()) 
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagementBulkAction.Delete", "DocumentManagementBulkAction", "CommonLibrary");
				}
				else
            	{
            		AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest()) 
					{
                        InitializeElements();
                        // refresh the view to load the stats changes that may have occurred
                        res = View(ViewName, Model);
                    }
            	}
            }
            else
            {
                AddCreditsInsufficientMessage();
                // With too few credits, only non-Ajax requests get the view re-rendered; Ajax
                // callers receive an EmptyResult.
                if (!Request.IsAjaxRequest()) 
				{
                    InitializeElements();
                    // refresh the view to load the stats changes that may have occurred
                    res = View(ViewName, Model);
                }
            }
            
            return res;
        }

        /// <summary>
        /// the action that will be invoked by the controller
        /// </summary>
        /// <returns>action result to be presented by the MVC framework to the user, typically also modifies the Model</returns>
        protected virtual ActionResult DeleteInternal()
        {
            // By default, the elements are initialized and the bulk-action view is rendered with
            // the current model. No documents are deleted at this level.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        #endregion
        
    }
}
