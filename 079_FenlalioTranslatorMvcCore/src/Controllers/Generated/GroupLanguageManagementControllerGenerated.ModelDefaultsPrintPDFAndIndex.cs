/*
 * Sets up and runs the grid page of the group language management screen. CleanElements clears the
 * cached page element fields, and the model helpers create the model, build its nested search and
 * result objects, and fill its defaults. Index saves its query arguments in fields. When model
 * storage is enabled, it builds a new model and then runs attribute setup, argument copying and
 * defaults, in that order. Index and PrintPDF then pass through the same gate: a credit check, the
 * before-action meta action, the internal action, the after-action meta action, and a credit
 * charge on success.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Configuration;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
	{
		
		/// <summary>
		/// Sets every page element field, from the main form down to the tool box links, to null.
		/// Because it is declared with new, a call through a base-class reference runs the base
		/// member, not this one.
		/// </summary>
		protected virtual new void CleanElements()
		{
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
			
_lnkExportDataAsExcelBoxLink = null;
			
			_lnkUploadFileBoxLink = null;
			
		}
		/// <summary>
		/// Fills only the model values whose HasValue is false, so values already set by
		/// ProcessIndexBoundArguments are kept. It reads SearchCriteria.Value, so
		/// InitializeModelAttributes must run first.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if ( Model.CustomSearchMode.HasValue == false )
				Model.CustomSearchMode.Value = false;
			if ( Model.CurrentPagingStyle.HasValue == false )
				Model.CurrentPagingStyle.Value = 0;
			if ( Model.SearchExecuted.HasValue == false )
				Model.SearchExecuted.Value = false;
			if ( Model.DisplayAdvancedParams.HasValue == false )
				Model.DisplayAdvancedParams.Value = false;
			// For example, with DefaultGridPageSize set to 20, an empty model gets StartIndex 1,
			// EndIndex 20 and PageNumber 0.
			if ( Model.StartIndex.HasValue == false )
				Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize app setting is missing or not a whole
			// number, so this setting must be present in configuration.
			if ( Model.EndIndex.HasValue == false )
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if ( Model.PageNumber.HasValue == false )
				Model.PageNumber.Value = 0;
			// The default sort order depends on the perspective, which is passed by its enum name
			// as a string.
			if ( Model.SearchCriteria.Value.OrderParam.HasValue == false )
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
		}
		/// <summary>
		/// Builds the nested objects that later steps write into: the search criteria, and the root
		/// nodes of the custom query result and column trees, each with its child collection
		/// initialized.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new SentenceGroupIndexedSearchQueryParametersModel();
			
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			
		}
		/// <summary>
		/// Form-post action. It builds a model only when storage is disabled and none exists yet,
		/// and then applies the posted form values to the model's value nodes.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			if ((ModelStorageEnabled == false) && (Model == null))
			{
				this.InitializeModel();
			}
			
			this.UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult when a gate fails on an Ajax request, because only non-Ajax
			// requests get the view rendered again.
			ActionResult actionResult = new EmptyResult();
			// The check uses the bare action key. The charge on success adds ScreenCode in front
			// of the same key.
			if (this.HasCreditsToPerformAction(@"GroupLanguageManagement.PrintPDF"))
			{
				if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					actionResult = this.PrintPDFInternal(frmData);
					
					this.ExecuteAfterActionMetaAction("PrintPDF");
					
					// Credits are charged only when the action reports success, so a failed PDF
					// render is not charged.
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".GroupLanguageManagement.PrintPDF", "GroupLanguageManagement", "Translator");
					}
					
				}
				else
				{
					// The failure message is added to the model before the view is rendered, so a
					// full-page response shows it.
					this.AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(ViewName, Model);
					}
					
				}
				
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(ViewName, Model);
				}
				
			}
			
			return actionResult;
		}
		/// <summary>
		/// By default, renders the same view as the screen after rebuilding the page elements.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(ViewName, Model);
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		/// <summary>
		/// Passes _currentPerspective as it is. Unlike Index, it does not fall back to
		/// LastModifiedSentenceGroups.
		/// </summary>
		protected override GroupLanguageManagementModel CreateModel()
		{
			return new GroupLanguageManagementModel(GroupLanguageManagementInitActionEnum.Index, _currentPerspective);
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceGroupIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceGroupTypeDataContract? groupType)
		{
			// The arguments are kept in fields because ProcessIndexBoundArguments takes no
			// parameters and reads them from here.
			this._currentPerspective = perspective;
			_indexLanguageId = languageId;
			_indexScopeId = scopeId;
			_indexLanguageCode = languageCode;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexCode = code;
			_indexGroupType = groupType;
			
			// With model storage disabled, none of the model setup below runs, and the action uses
			// whatever Model already holds.
			if (ModelStorageEnabled == true)
			{
				this.BeforeModelInstanciation();
				
				// A missing perspective falls back to LastModifiedSentenceGroups. For example, a
				// request with no perspective argument builds the model for that perspective.
				Model = new GroupLanguageManagementModel(GroupLanguageManagementInitActionEnum.Index, this._currentPerspective ?? GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups);
				this.AfterModelInstanciation();
				
				// Must come before ProcessIndexBoundArguments, which writes into
				// SearchCriteria.Value, the object created here.
				this.InitializeModelAttributes();
				
				ProcessIndexBoundArguments();
				
				// Runs after the arguments are copied, so defaults fill only what the request left
				// without a value.
				this.SetModelDefaultValues();
				
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			// Same gate as PrintPDF, checked against the Index credit key.
			if (this.HasCreditsToPerformAction(@"GroupLanguageManagement.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					actionResult = this.IndexInternal();
					
					this.ExecuteAfterActionMetaAction("Index");
					
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".GroupLanguageManagement.Index", "GroupLanguageManagement", "Translator");
					}
					
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(ViewName, Model);
					}
					
				}
				
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(ViewName, Model);
				}
				
			}
			
			return actionResult;
		}
		/// <summary>
		/// Overload with no arguments. It forwards to the full Index with the
		/// LastModifiedSentenceGroups perspective and every other argument null.
		/// </summary>
		public ActionResult Index()
		{
			return Index( /* Perspective */ GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups,  /* LanguageId */ null, /* ScopeId */ null, /* LanguageCode */ null, /* AllWords2Search */ null, /* PageNumber */ null, /* StartIdx */ null, /* EndIdx */ null, /* CurrentPagingStyle */ null, /* DisplayAdvancedParams */ null, /* OrderParam */ null, /* SearchExecuted */ null, /* Code */ null, /* GroupType */ null);
		}
		/// <summary>
		/// Copies the saved Index arguments into the model and its search criteria. It runs between
		/// InitializeModelAttributes and SetModelDefaultValues.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is replaced only when _givenPerspective has a value. Otherwise the
			// perspective given to the model constructor is kept.
			if ( _givenPerspective.HasValue == true )
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			
			// Every argument is copied, nulls included, so a missing argument clears that model
			// value. SetModelDefaultValues then refills the paging, flag and ordering values whose
			// HasValue is false.
			Model.LanguageId.Value = _indexLanguageId;
			Model.ScopeId.Value = _indexScopeId;
			Model.LanguageCode.Value = _indexLanguageCode;
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			// The start and end indexes go into the search criteria, not into the model-level
			// StartIndex and EndIndex that SetModelDefaultValues fills.
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Code.Value = _indexCode;
			Model.SearchCriteria.Value.GroupType.Value = _indexGroupType;
		}
	}
}
