/*
 * Supplies per-perspective placeholder texts for the sentence-group management screen, clears its
 * cached view elements, sets model defaults and handles the Index and PrintPDF requests. Index
 * keeps its query arguments in instance fields, builds or initializes the model, and then
 * ProcessIndexBoundArguments copies those fields into the model before SetModelDefaultValues fills
 * whatever is still unset. Both actions pass through the same gate: a credit check, a
 * before-action meta action, the internal handler, an after-action meta action and, on success, a
 * credit entry for the view. When a check fails, a message is added; non-Ajax requests re-render
 * the view with the current model, and Ajax requests get an empty result.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel> {
            
        /// <summary>
        /// Returns null for any key other than "GridTitle" and for any perspective outside the two
        /// handled below. For example, LastModifiedSentenceGroups with "GridTitle" yields "LAST
        /// MODIFIED SENTENCE GROUPS". When an element is given, it also receives the sentence code
        /// matching that perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(System.String key, MVCViewElement element) {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective) {
                case SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("LAST MODIFIED SENTENCE GROUPS");
                        // The element is optional, so callers that only need the text can pass
                        // null and skip the sentence-code assignment.
                        if(element != null) {
                            element.SetSentenceCode("Translator.Core.SentenceGroupManagement.LastModifiedSentenceGroups_GridTitle");
                        }
                    }
                    break;
                case SentenceGroupManagementPerspectiveEnum.AllSentenceGroups:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("ALL SENTENCE GROUPS");
                        if(element != null) {
                            element.SetSentenceCode("Translator.Core.SentenceGroupManagement.AllSentenceGroups_GridTitle");
                        }
                    }
                    break;
                default:
                    break;
            }
            return valueWrapper;
        }
        
        /// <summary>
        /// For "GridTitle" in either known perspective this returns a wrapper holding an empty
        /// string, not null. Callers can therefore tell a known key with no help text apart from an
        /// unknown key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(System.String key) {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective) {
                case SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
    
                    break;
                case SentenceGroupManagementPerspectiveEnum.AllSentenceGroups:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
    
                    break;
                default:
                    break;
            }
            return valueWrapper;
        }
        
        /// <summary>
        /// Works the same way as the help-text lookup: an empty-string wrapper for "GridTitle" in
        /// both known perspectives, and null for any other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(System.String key) {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective) {
                case SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
    
                    break;
                case SentenceGroupManagementPerspectiveEnum.AllSentenceGroups:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
    
                    break;
                default:
                    break;
            }
            return valueWrapper;
        }
        
        
        /// <summary>
        /// Sets each listed element field to null, covering the main form, its table rows and
        /// cells, the search inputs and buttons, and the perspective box links. After this call no
        /// reference to a previously built element remains in these fields.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtCode = null;
            _selGroupType = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedSentenceGroupsPerspectiveBoxLink = null;
            _lnkAllSentenceGroupsPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        
        /// <summary>
        /// Each default is applied only when the wrapper reports no value, so anything set earlier
        /// by argument binding is kept.
        /// </summary>
        protected override void SetModelDefaultValues() {
            
            if(!Model.CustomSearchMode.HasValue) {
                Model.CustomSearchMode.Value = false;
            }        
            
            if(!Model.CurrentPagingStyle.HasValue) {
                Model.CurrentPagingStyle.Value = 0;
            }        
            
            if(!Model.SearchExecuted.HasValue) {
                Model.SearchExecuted.Value = false;
            }        
            
            if(!Model.DisplayAdvancedParams.HasValue) {
                Model.DisplayAdvancedParams.Value = false;
            }        
            
            // Without a bound value, paging starts at index 1 and, as set below, ends at the
            // configured page size.
            if(!Model.StartIndex.HasValue) {
                Model.StartIndex.Value = 1;
            }        
            
            if(!Model.EndIndex.HasValue) {
                // The value comes from the "DefaultGridPageSize" app setting; int.Parse throws if
                // the setting is missing or not a whole number, so this line fails whenever
                // EndIndex is unset and the setting is absent.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }        
            
            if(!Model.PageNumber.HasValue) {
                Model.PageNumber.Value = 0;
            }        
            
            // This needs SearchCriteria.Value to exist, so InitializeModelAttributes must run
            // first. The default sort order depends on the current perspective's name.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }        
        }
        
        /// <summary>
        /// Creates fresh search criteria and empty result and column trees, with child nodes
        /// initialized. Argument binding and default setting both write into SearchCriteria.Value,
        /// so they depend on this having run before them.
        /// </summary>
        protected override void InitializeModelAttributes() {
            
                    Model.SearchCriteria.Value = new SentenceGroupIndexedSearchQueryParametersModel();
                                Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            
                                Model.CustomQueryResult.Value.InitializeChildNodes();
                        Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            
                                Model.CustomQueryColumns.Value.InitializeChildNodes();            
        }
        
        
        /// <summary>
        /// Handles a form post that re-renders the screen through PrintPDFInternal, behind the same
        /// credit and meta-action gate used by Index.
        /// </summary>
        public ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData) {
            // Only when model storage is disabled and no model exists yet is one built here,
            // without running the index argument binding.
            if (!ModelStorageEnabled && Model == null) { 
                InitializeModel(false, null, null, null);
            }
            //Update value nodes with incoming post data
            UpdateValueNodes(frmData);
        
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionReturn = new EmptyResult();
            // The credit key combines the screen name and the action, here
            // "SentenceGroupManagement.PrintPDF".
            if (HasCreditsToPerformAction("SentenceGroupManagement.PrintPDF")) {
                // If the before-action meta action refuses, the internal handler and the
                // after-action step are both skipped.
                if (ExecuteBeforeActionMetaAction("PrintPDF")) {
                actionReturn = PrintPDFInternal(frmData);
                ExecuteAfterActionMetaAction("PrintPDF");
        
            //Credit archive action
            if(IsActionSuccesful()) {
                // A credit entry is recorded only when the action reports success; the key is the
                // screen code with ".SentenceGroupManagement.PrintPDF" appended.
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SentenceGroupManagement.PrintPDF", "SentenceGroupManagement", "Translator");
            }
        
            } else {
                 AddExecuteBeforeActionFailedMessage("PrintPDF");
                // Ajax callers keep the EmptyResult set above, while full-page requests get the
                // view rebuilt with its elements initialized.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionReturn = View(ViewName, Model);
                }
            }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionReturn = View(ViewName, Model);
                }
            }
            return actionReturn;        
        }
        
        /// <summary>
        /// This is the overridable part of PrintPDF; as written, it only initializes the elements
        /// and renders the configured view with the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData) {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        
        
        //Extensible method that receives filled form collection.
        //To be used for parameter binding operations or external property setting operations.
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        //Update from external reference data model version norm
        private void MainFormUpdateReferenceDataVersionNorm() {
            
        }
        
        
        //Extensible attribute update
        private void MainFormExtensibleAttributesUpdate() {
        
        }
        
        
        /// <summary>
        /// The perspective passed on is the nullable field set by Index, so a model created before
        /// Index runs receives whatever that field holds, possibly null.
        /// </summary>
        protected override SentenceGroupManagementModel CreateModel() {
            return new SentenceGroupManagementModel(SentenceGroupManagementInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Only GET requests are accepted. Each argument is optional and stays null when it is
        /// missing from the query string.
        /// </summary>
        [AcceptVerbs("GET")]
        public ActionResult Index(SentenceGroupManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceGroupIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceGroupTypeDataContract? groupType) {
            // The arguments are kept in fields because ProcessIndexBoundArguments runs later,
            // possibly as a callback from InitializeModel, and reads them from there.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexCode = code;
            this._indexGroupType = groupType;
            // With model storage enabled, a new model is always built here. The order matters:
            // attributes must exist before binding writes into SearchCriteria, and binding must
            // come before defaults so only unset values get defaults.
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                // When no perspective is given, this path falls back to AllSentenceGroups by
                // casting through int into a nullable enum.
                Model = new SentenceGroupManagementModel(Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementInitActionEnum.Index, new Nullable<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum>((Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)SentenceGroupManagementPerspectiveEnum.AllSentenceGroups)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            // Without model storage, and only when no model exists, the perspective falls back to
            // LastModifiedSentenceGroups, unlike the storage path above.
            if (!ModelStorageEnabled && Model == null) {
                if (!this._currentPerspective.HasValue) {
                                    this._currentPerspective = Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups;
                                }
                
                // The binding method is passed as a callback, so the query arguments reach the
                // model during its initialization.
                InitializeModel(true, this.ProcessIndexBoundArguments, null, null);
                // The page name is looked up from the screen labels by screen code, with "Sentence
                // Group Management" given as the text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
            }
            // EmptyResult stays the result only for Ajax requests that fail the credit or
            // before-action check.
            ActionResult actionReturn = new EmptyResult();
            if (HasCreditsToPerformAction("SentenceGroupManagement.Index")) {
                if (ExecuteBeforeActionMetaAction("Index")) {
                actionReturn = IndexInternal();
                ExecuteAfterActionMetaAction("Index");
        
            //Credit archive action
            if(IsActionSuccesful()) {
                // Recorded only after a successful Index, under the screen code plus
                // ".SentenceGroupManagement.Index".
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SentenceGroupManagement.Index", "SentenceGroupManagement", "Translator");
            }
        
            } else {
                 AddExecuteBeforeActionFailedMessage("Index");
                // On a refused before-action step, a full-page request still gets the view with
                // the current model, so the user sees the added message.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionReturn = View(ViewName, Model);
                }
            }
            } else {
                // When credits are insufficient, IndexInternal never runs; the message is added
                // and the same re-render rule applies.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionReturn = View(ViewName, Model);
                }
            }
            return actionReturn;
        }
        
        
        /// <summary>
        /// Parameterless overload that opens the LastModifiedSentenceGroups perspective with every
        /// other argument left null.
        /// </summary>
        public ActionResult Index() {
            return Index(SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(SentenceGroupIndexedSearchOrderParamDataContract?), default(bool?), default(string), default(SentenceGroupTypeDataContract?));
        }
        
        
        /// <summary>
        /// Every search and paging field is overwritten with the stored argument, including null
        /// ones. SetModelDefaultValues then fills those left without a value, for example
        /// StartIndex becomes 1 when startIdx was not supplied.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            // The perspective is changed only when _givenPerspective has a value; otherwise the
            // model keeps the perspective it was created with.
            if (this._givenPerspective.HasValue) {
                            Model.CurrentPerspective = _givenPerspective.Value;
                        }
            // These writes go into SearchCriteria.Value, which InitializeModelAttributes must have
            // created beforehand.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
            Model.PageNumber.Value = this._indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
            Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
            Model.SearchExecuted.Value = this._indexSearchExecuted;
            Model.SearchCriteria.Value.Code.Value = this._indexCode;
            Model.SearchCriteria.Value.GroupType.Value = this._indexGroupType;
        }
        
    }
}
