/*
 * Builds and drives the import/export configuration management screen: it lazily creates the Tools
 * box widget, assembles page elements, supplies perspective-specific grid title texts, fills model
 * defaults and serves the Index and PrintPDF actions. Index copies its query arguments into
 * fields, since ProcessIndexBoundArguments takes no parameters, and then builds the model. Both
 * actions then pass through the same gate: a credit check, the before-action meta action, the
 * internal worker, the after-action meta action and, on success, a credit charge for the view.
 * CleanElements resets the cached element fields, and the lazy initializers rebuild any field they
 * find null.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Transactions;
using System.Security.Permissions;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;


namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    /// Generated base controller class for ImpExpConfigManagementController
    /// </summary>
    public abstract partial class ImpExpConfigManagementControllerGenerated: AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        #region Views elements initialization methods
        /// <summary>
        /// Builds the Tools box link widget only while its field is null, so repeated calls keep
        /// the first instance. Its ParentElement is read from the Tools cell field at this moment,
        /// so that cell must already be initialized for the link to be set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                 // One empty wrapper starts as both HelpText and Title. Title is replaced with
                 // "Tools" just below, so only HelpText keeps the empty value.
                 var nulltblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools2 = new StringValueWrapper("");
                 _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = nulltblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools2,
                    Title = nulltblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools2,
                };

                 _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        #endregion


        /// <summary>
        /// The order matters: the base elements and the main form must exist before the search
        /// widget is configured. OnAfterInitializeElements runs last so it sees the grid state and
        /// extra folders already applied.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // Only enable advanced search mode if url param is defined (or false)
            if (Model.DisplayAdvancedParams.Value != null)
            {
                // The cast requires Value to hold a bool. When Value is null, the widget keeps
                // whatever ShowAdvancedSearch it received when the main form was built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)Model.DisplayAdvancedParams.Value;
            }
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the grid title text for the current perspective. Any key other than "GridTitle",
        /// or any other perspective, yields null. When an element is passed, it is also given the
        /// perspective-specific sentence code. For example, AllImpExpConfigs with "GridTitle"
        /// returns "ALL IMPORT/EXPORT CONFIGARATIONS" and sets the code ending in
        /// "AllImpExpConfigs_GridTitle". With a null element, only the wrapper is returned.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> genericPlaceholderValue = null;

            switch (Model.CurrentPerspective)
            {
                case ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs:
                    {
                        if (key == "GridTitle")
                        {
                            genericPlaceholderValue = new StringValueWrapper("LAST MODIFIED IMPORT/EXPORT CONFIGURATIONS");
                            if (element != null)
                                element.SetSentenceCode("CommonLibrary.Importexport.ImpExpConfigManagement.LastModifiedImpExpConfigs_GridTitle");
                        }

                        break;
                    }
                case ImpExpConfigManagementPerspectiveEnum.AllImpExpConfigs:
                    {
                        if (key == "GridTitle")
                        {
                            genericPlaceholderValue = new StringValueWrapper("ALL IMPORT/EXPORT CONFIGARATIONS");
                            if (element != null)
                                element.SetSentenceCode("CommonLibrary.Importexport.ImpExpConfigManagement.AllImpExpConfigs_GridTitle");
                        }

                        break;
                    }
            }

            return genericPlaceholderValue;
        }

        /// <summary>
        /// For "GridTitle" in either listed perspective, returns an empty-string wrapper rather
        /// than null. The caller can therefore tell a known key with no help text from an unknown
        /// key, which returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> genericPlaceholderHelpText = null;

            switch (Model.CurrentPerspective)
            {
                case ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs:
                    {
                        if (key == "GridTitle")
                        {
                            genericPlaceholderHelpText = new StringValueWrapper("");
                        }

                        break;
                    }
                case ImpExpConfigManagementPerspectiveEnum.AllImpExpConfigs:
                    {
                        if (key == "GridTitle")
                        {
                            genericPlaceholderHelpText = new StringValueWrapper("");
                        }

                        break;
                    }
            }

            return genericPlaceholderHelpText;
        }

        /// <summary>
        /// Same rule as the help text lookup: an empty wrapper for "GridTitle" in the two listed
        /// perspectives, and null for every other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> genericPlaceholderToolTip = null;

            switch (Model.CurrentPerspective)
            {
                case ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs:
                    {
                        if (key == "GridTitle")
                        {
                            genericPlaceholderToolTip = new StringValueWrapper("");
                        }

                        break;
                    }
                case ImpExpConfigManagementPerspectiveEnum.AllImpExpConfigs:
                    {
                        if (key == "GridTitle")
                        {
                            genericPlaceholderToolTip = new StringValueWrapper("");
                        }

                        break;
                    }
            }

            return genericPlaceholderToolTip;
        }

        /// <summary>
        /// Clears every cached element field, including the Tools box field. Initializers such as
        /// the Tools box one only build when their field is null, so after this call the next
        /// initialization recreates the elements instead of reusing old instances.
        /// </summary>
        protected virtual void CleanElements()
        {
             _frmMainForm = null;
             _tblMainTable = null;
             _tblMainTableTrRowTop = null;
             _tblMainTableTrRowTopTdCell1 = null;
             _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
             _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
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
             _txtObjectName = null;
             _txtKeyOwner = null;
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
             _lnkCreateBoxLink = null;
             _lnkDeleteBoxLink = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
             _lnkLastModifiedImpExpConfigsPerspectiveBoxLink = null;
             _lnkAllImpExpConfigsPerspectiveBoxLink = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Sets the default parameter values if they are not sent in the request.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is written only when the request left the value unset, so any value
            // bound from the request wins.
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;
        
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
        
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;
        
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
        
            // StartIndex defaults to 1 while PageNumber defaults to 0.
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
        
            // int.Parse throws if the "DefaultGridPageSize" setting is missing or not numeric.
            // With a setting of "25", EndIndex becomes 25 while StartIndex stays 1.
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
        
            // Dereferences SearchCriteria.Value, so InitializeModelAttributes must have run first.
            // The default order is looked up from the name of the current perspective, so each
            // perspective can sort differently.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }

        /// <summary>
        /// Replaces the search criteria with a fresh instance and builds empty custom query result
        /// and column trees, with their child collections initialized. Anything already held in
        /// these attributes is discarded.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new ImpExpConfigSearchQueryParametersModel();
            Model.CustomQueryResult.Value  = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value  = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        #region MetaActions
        /// <summary>
        /// Common action to allow to print PDF view of the page.
        /// We pass all attributes as unbound because some of them are required but they may also not
        /// be present. While we should never call this action without arguments, \
        /// we can not assure every client will always do so.
        /// </summary>
        /// <param name="frmData">Data sent by the form.</param>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is built here only when model storage is off and none exists yet; with
            // storage on, the existing Model is used as is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Form values are merged into the model before the credit check. This means the view
            // re-rendered after a refusal still shows what the user submitted.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult retVal = new EmptyResult();

            // The credit is charged only after the internal action and the after-action meta
            // action have run, and only if the action reports success.
            if (HasCreditsToPerformAction("ImpExpConfigManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    retVal = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpConfigManagement.PrintPDF", "ImpExpConfigManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // For Ajax requests a refusal returns the EmptyResult, with only the message
                    // added. Full page requests rebuild the elements and re-render the view.
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// By default this re-renders the regular screen view with the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion

        #region Actions
        /// <summary>
        /// Empty here, so no main form data is copied into the model unless a derived class
        /// overrides it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }



        /// <summary>
        /// Called by PrintPDF after the form update; its body is empty, so the call has no effect.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Uses _currentPerspective, which Index assigns before any model is created, so a model
        /// built through this path starts in the requested perspective.
        /// </summary>
        protected override ImpExpConfigManagementModel CreateModel()
        {
            return new ImpExpConfigManagementModel(ImpExpConfigManagementInitActionEnum.Index, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(ImpExpConfigManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ImpExpConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, string objectName, string keyOwner)
        {
            // The arguments are kept in fields because ProcessIndexBoundArguments, called later
            // while the model is built, takes no parameters.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexObjectName = objectName;
            _indexKeyOwner = keyOwner;

            // With model storage on, a new model is built on every request, with the perspective
            // defaulting to LastModifiedImpExpConfigs. Attributes are created first, then request
            // arguments are applied, then defaults fill only the gaps, and the context URL is
            // updated last.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new ImpExpConfigManagementModel(ImpExpConfigManagementInitActionEnum.Index, _currentPerspective.HasValue ? (ImpExpConfigManagementPerspectiveEnum)_currentPerspective.Value : ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // With storage on, Model is already non-null at this point, so this branch only runs
            // with storage off and no existing model. The default perspective is fixed before
            // InitializeModel, which receives argument processing as a callback.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs;
                }
                InitializeModel(true, () => ProcessIndexBoundArguments());
                // The page name comes from the screen label lookup for ScreenCode, which is also
                // given the literal screen title.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Import/Export Configuration Management"));
            }
            ActionResult retVal = new EmptyResult();
            // Uses the same credit and meta-action gate as PrintPDF, charging the view under the
            // Index action code.
            if (HasCreditsToPerformAction("ImpExpConfigManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    retVal = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpConfigManagement.Index", "ImpExpConfigManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Main action of the controller, the one invoked by default when the user navigates to the page.
        /// </summary>
        public ActionResult Index()
        {
            // Passes LastModifiedImpExpConfigs and nulls for every other argument. Paging, search
            // and order values therefore all come from SetModelDefaultValues.
            return Index(ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs, null, null, null, null, null, null, null, null, null, null);
        }

        #endregion
    }
}
