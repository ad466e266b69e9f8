/*
 * Builds and runs the document management screen's model and its Index and PrintPDF actions. Index
 * first stores its query-string arguments in fields. When model storage is enabled it then builds
 * a new model in a fixed order: construct, initialize attributes, copy the stored arguments in,
 * then fill defaults. Index and PrintPDF share the same gate: a credit check, then a before-action
 * meta action, and only then the virtual internal action. Credits are charged only after that
 * action reports success. CleanElements sets the screen's element references to null.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        #region DocumentManagementControllerGenerated.ClearElements.cs
        protected virtual void CleanElements()
        {
            // Sets each listed element field to null, including spnDocClassifSpan, which has no
            // leading underscore; after this runs, any of these fields must be assigned again
            // before it is read.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtFileId = null;
            this._lkpDocClassificationUI = null;
            this._hdnDocClassificationUIHidden = null;
            this._txtDocClassificationUIText = null;
            this._btnDocClassificationUIButton = null;
            this.spnDocClassifSpan = null;
            this._txtDescription = null;
            this._txtName = null;
            this._rdbgIsSigned = null;
            this._txtUserCode = null;
            this._txtOwnerCode = null;
            this._txtOwnerType = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkUploadBoxLink = null;
            this._lnkDeleteBoxLink = null;
            this._lnkDownloadMultipleDocumentsBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            this._lnkDocClassificationListBoxLink = null;
        }
        #endregion //DocumentManagementControllerGenerated.ClearElements.cs

        #region DocumentManagementControllerGenerated.SetModelDefaultValues.cs
        /// <summary>
        /// Defaults are written only where a value node reports no value. Because Index calls this
        /// after ProcessIndexBoundArguments, a value already taken from the query string and
        /// counted as present is left as it is.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }

            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }

            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            if (!Model.StartIndex.HasValue)
            {
                // Paging starts at row 1, while EndIndex defaults to the configured page size. For
                // example, a DefaultGridPageSize of "20" gives a first window of rows 1 to 20.
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing (null) or not
                // a whole number, so that setting must be present and numeric whenever EndIndex
                // has no value.
                Model.EndIndex.Value = int.Parse( ConfigurationManager.AppSettings["DefaultGridPageSize"] );
            }

            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }

            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must already
            // have run. The default sort order is chosen from the string form of the current
            // perspective.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        #endregion //DocumentManagementControllerGenerated.SetModelDefaultValues.cs

        #region DocumentManagementControllerGenerated.InitializeModelAttributes.cs
        protected override void InitializeModelAttributes()
        {
            // Assigns a new search criteria object, which drops any criteria held before;
            // ProcessIndexBoundArguments and SetModelDefaultValues both depend on this object
            // existing.
            Model.SearchCriteria.Value = new DocumentIndexedSearchQueryParametersModel();
            // The custom query result and column trees start with their child-node collections
            // initialized and no rows or columns in them.
            Model.CustomQueryResult.Value = new NodeBase<Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        #endregion //DocumentManagementControllerGenerated.InitializeModelAttributes.cs

        #region DocumentManagementControllerGenerated.PrintPDFInternalCall.cs
        /// <summary>
        /// The model is initialized here only when model storage is disabled and no model exists
        /// yet. The posted form is then applied before the credit and meta-action checks, so that
        /// step happens even when the action is refused.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!ModelStorageEnabled && (Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult when the action is refused during an Ajax request, because the
            // view is rendered only for non-Ajax requests.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "DocumentManagement.PrintPDF", without the screen
            // code.
            if (HasCreditsToPerformAction("DocumentManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);

                    // The after-action meta action runs whether or not the internal action
                    // succeeded; only the credit charge below depends on success.
                    ExecuteAfterActionMetaAction("PrintPDF");

                    if (IsActionSuccesful())
                    {
                        // The charged action name is prefixed with ScreenCode; for example, a
                        // ScreenCode of "DOC" gives "DOC.DocumentManagement.PrintPDF".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagement.PrintPDF", "DocumentManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // When the before-action meta action refuses, a message is added. A non-Ajax
                    // request gets the screen re-rendered with its elements initialized, while an
                    // Ajax request receives the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Same handling as a refused meta action, but with the insufficient-credits
                // message.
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
        /// Virtual, so derived controllers can replace it. This base version only initializes the
        /// elements and returns the screen's view with the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion //DocumentManagementControllerGenerated.PrintPDFInternalCall.cs

        #region DocumentManagementControllerGenerated.UpdateModelFromForm.cs
        //attribute Perspective.MainForm.UpdateModelFromForm
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        //attribute Perspective.MainForm.ReferenceDataVersionNorm.UpdateModelFromForm
        /// <summary>
        /// Updates the model from form for a reference data  property when that property is
        /// a version norm
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        //attribute Perspective.MainForm.ExtensibleAttributes.UpdateModelFromForm
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion //DocumentManagementControllerGenerated.UpdateModelFromForm.cs

        #region DocumentManagementControllerGenerated.CreateModel.cs
        /// <summary>
        /// Builds the model for the Index init action using whatever _currentPerspective holds at
        /// the time, which Index sets from its perspective argument.
        /// </summary>
        protected override DocumentManagementModel CreateModel()
        {
            return new DocumentManagementModel(DocumentManagementInitActionEnum.Index, this._currentPerspective);
         }
        #endregion //DocumentManagementControllerGenerated.CreateModel.cs

        #region DocumentManagementControllerGenerated.controller.cs
        [HttpGet]
        public ActionResult Index(
            DocumentManagementPerspectiveEnum? perspective,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            DocumentIndexedSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string fileId,
            string docClassificationUI,
            string docClassificationUIText,
            string description,
            string name,
            bool? isSigned,
            string userCode,
            string ownerCode,
            string ownerType)
        {
            // ProcessIndexBoundArguments takes no parameters, so every query-string argument is
            // kept in a field until that method copies it into the model.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexFileId = fileId;
            this._indexDocClassificationUI = docClassificationUI;
            this._indexDocClassificationUIText = docClassificationUIText;
            this._indexDescription = description;
            this._indexName = name;
            this._indexIsSigned = isSigned;
            this._indexUserCode = userCode;
            this._indexOwnerCode = ownerCode;
            this._indexOwnerType = ownerType;

            // With model storage disabled, no model is built here, and the action continues with
            // the model the controller already holds.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to the enum member whose integer value is 1.
                Model = new DocumentManagementModel(DocumentManagementInitActionEnum.Index, (DocumentManagementPerspectiveEnum) (this._currentPerspective.HasValue ? (int)this._currentPerspective.Value : 1));
                AfterModelInstanciation();
                // The order of these calls matters. Attributes must exist before arguments are
                // copied into SearchCriteria, and defaults come after the arguments so they fill
                // only what is still unset. The context URL is updated last, once defaults have
                // been applied.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // The credit check uses "DocumentManagement.Index", while the charge below adds the
            // ScreenCode prefix.
            if (HasCreditsToPerformAction("DocumentManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after-action meta action runs regardless of the result; credits are
                    // charged only when IsActionSuccesful returns true.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagement.Index", "DocumentManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // An Ajax request that is refused gets an EmptyResult with no view; only full
                    // page requests re-render the screen.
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
        /// The parameterless overload opens the LastModified perspective and passes null for every
        /// search, paging and display argument, so SetModelDefaultValues supplies those values.
        /// </summary>
        public ActionResult Index()
        {
            return Index(
                DocumentManagementPerspectiveEnum.LastModified,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null
            );
        }
        /// <summary>
        /// Copies each stored Index argument into the model, including nulls, so a missing argument
        /// replaces whatever value the new model held until SetModelDefaultValues runs.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is replaced only when _givenPerspective has a value; otherwise the
            // model keeps the perspective passed to its constructor.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }

            Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;

            // The page number and the paging style go on the model itself, while the start and end
            // indexes go on SearchCriteria; these are separate from the model's StartIndex and
            // EndIndex, which SetModelDefaultValues fills.
            Model.PageNumber.Value = this._indexPageNumber;

            Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;

            Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;

            Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;

            Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;

            Model.SearchExecuted.Value = this._indexSearchExecuted;

            Model.SearchCriteria.Value.FileId.Value = this._indexFileId;

            Model.SearchCriteria.Value.DocClassificationUI.Value = this._indexDocClassificationUI;

            // The classification display text is stored on the model rather than on
            // SearchCriteria, unlike the classification value above it.
            Model.DocClassificationUIText.Value = this._indexDocClassificationUIText;

            Model.SearchCriteria.Value.Description.Value = this._indexDescription;

            Model.SearchCriteria.Value.Name.Value = this._indexName;

            Model.SearchCriteria.Value.IsSigned.Value = this._indexIsSigned;

            Model.SearchCriteria.Value.UserCode.Value = this._indexUserCode;

            Model.SearchCriteria.Value.OwnerCode.Value = this._indexOwnerCode;

            Model.SearchCriteria.Value.OwnerType.Value = this._indexOwnerType;
        }
        #endregion
    }
}
