/*
 * Runs the content item management screen's Index and PrintPDF actions and prepares the model they
 * render. Index stores its query-string arguments in instance fields and either builds the model
 * directly or lets the base class build it. ProcessIndexBoundArguments then copies those fields
 * into the model's search criteria, paging and display flags. Both actions pass the same gates in
 * order: a credit check, a before-action hook, the internal action, an after-action hook, and a
 * credit charge that happens only after success. When a gate fails, a non-Ajax request gets the
 * view re-rendered with a message added, while an Ajax request keeps the initial EmptyResult.
 */
using System;
using System.Xml.Schema;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Configuration;
using System.Configuration;
using System.ServiceModel;
using System.Linq;
using System.Linq.Expressions;
using log4net;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using ContentItemSearchOrderParamDataContract = Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
	{			
		
		/// <summary>
		/// Drops the reference held in each main-form layout element field, from the outer form and
		/// table down to the box tool cell, by setting it to null.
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
_txtName = null;
_txtDescription = null;
_txtCode = null;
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
_lnkAllPerspectiveBoxLink = null;
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}
		
/// <summary>
/// Fills only values that are still unset, so values already copied from the request are kept. In
/// the model-storage path of Index this runs after ProcessIndexBoundArguments: pageNumber=3 stays
/// 3, while a missing pageNumber becomes 0.
/// </summary>
protected override void SetModelDefaultValues()
{
	
	if (!base.Model.CustomSearchMode.HasValue)
	{
    		base.Model.CustomSearchMode.Value = false;
	}

	
	if (!base.Model.CurrentPagingStyle.HasValue)
	{
    		base.Model.CurrentPagingStyle.Value = 0;
	}

	
	if (!base.Model.SearchExecuted.HasValue)
	{
    		base.Model.SearchExecuted.Value = false;
	}

	
	if (!base.Model.DisplayAdvancedParams.HasValue)
	{
    		base.Model.DisplayAdvancedParams.Value = false;
	}

	
	if (!base.Model.StartIndex.HasValue)
	{
    		// StartIndex starts at 1, but PageNumber starts at 0.
    		base.Model.StartIndex.Value = 1;
	}

	
	if (!base.Model.EndIndex.HasValue)
	{
    		// Int32.Parse throws if the DefaultGridPageSize app setting is missing or not an
    		// integer; a setting of "20" gives a first page spanning StartIndex 1 to EndIndex 20.
    		base.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
	}

	
	if (!base.Model.PageNumber.HasValue)
	{
    		base.Model.PageNumber.Value = 0;
	}

	// Dereferences SearchCriteria.Value without a null check, so InitializeModelAttributes must
	// already have created the criteria object. The default sort order is chosen from the current
	// perspective's enum name.
	if (!base.Model.SearchCriteria.Value.OrderParam.HasValue)
	{
    		base.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(base.Model.CurrentPerspective.ToString());
	}
}

/// <summary>
/// Replaces the search criteria and both custom query trees with new empty instances. It must run
/// before ProcessIndexBoundArguments and SetModelDefaultValues, which write into
/// SearchCriteria.Value.
/// </summary>
protected override void InitializeModelAttributes()
{
	base.Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemSearchQueryParametersModel();
	
	base.Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
	
	// Prepares the child-node collection of the new result tree; the column tree gets the same
	// call below.
	base.Model.CustomQueryResult.Value.InitializeChildNodes();
	
	base.Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
	
	base.Model.CustomQueryColumns.Value.InitializeChildNodes();
}

/// <summary>
/// Performs the action PrintPDF.
/// </summary>
public ActionResult PrintPDF(FormCollection frmData)
{
	// Without model storage there may be no model when the form is posted, so one is created
	// before UpdateValueNodes copies the posted values into it.
	if (!base.ModelStorageEnabled && base.Model == null)
	{
		base.InitializeModel();
	}
		UpdateValueNodes(frmData);
	
	MainFormUpdateReferenceDataVersionNorm();

	/////////////////////////////////////////////////////////////////////////////////////////
	
	ActionResult customModelResult = new EmptyResult();
	// The credit key is the controller name plus the action name. A failure here skips both
	// meta-action hooks and PrintPDFInternal.
	if (HasCreditsToPerformAction("ContentItemManagement.PrintPDF"))
	{
		if (ExecuteBeforeActionMetaAction("PrintPDF"))
		{
			  customModelResult = PrintPDFInternal(frmData);
		
			ExecuteAfterActionMetaAction("PrintPDF");

			// Credits are charged only when the action reports success; the charged key is
			// prefixed with ScreenCode, unlike the key used for the check.
			if (IsActionSuccesful())
			{
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.PrintPDF", "ContentItemManagement", "CommonLibrary");
			}

    
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("PrintPDF");

	        
			// Elements are built only when a full view is rendered; an Ajax caller receives the
			// EmptyResult created above.
			if(!this.Request.IsAjaxRequest()) 
			{ 
				InitializeElements();
				customModelResult = View(this.ViewName, base.Model); 
			}
			 
		}
	}
	else
	{
		AddCreditsInsufficientMessage();

		
		if (!this.Request.IsAjaxRequest())
		{ 
			InitializeElements();
			customModelResult = View(this.ViewName, base.Model);
		} 
		
	}

	/////////////////////////////////////////////////////////////////////////////////////////
    return customModelResult;
}

/// <summary>
/// PrintPDF reaches this default body only after both gates pass; it builds the elements and
/// renders ViewName with the current model.
/// </summary>
protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
{
    InitializeElements();
    return View(this.ViewName, base.Model);
}

/// <summary>
/// Virtual hook with an empty body here; a subclass can override it to copy main-form data into the
/// model.
/// </summary>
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
/// Reads _currentPerspective, which Index sets to All when it is missing before it calls
/// base.InitializeModel.
/// </summary>
protected override ContentItemManagementModel CreateModel()
{
	return new ContentItemManagementModel(ContentItemManagementInitActionEnum.Index, _currentPerspective);
}

/// <summary>
/// Performs the action Index.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]
public ActionResult Index(ContentItemManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContentItemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string code)
{
	// The arguments are kept in fields because ProcessIndexBoundArguments is later handed to
	// InitializeModel as a parameterless delegate and reads them from these fields.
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
	_indexDescription = description;
	_indexCode = code;
	
	// With model storage the model is rebuilt on every Index call. Defaults come after the bound
	// arguments, so they fill only what the request left empty, and the context URL is updated
	// last.
	if (base.ModelStorageEnabled)
	{
		BeforeModelInstanciation();

		// A missing perspective falls back to All; the nullable enum is converted through its int
		// value.
		base.Model = new ContentItemManagementModel(ContentItemManagementInitActionEnum.Index, (ContentItemManagementPerspectiveEnum)(_currentPerspective.HasValue ? ((int)_currentPerspective.Value) : ((int)ContentItemManagementPerspectiveEnum.All)));

		AfterModelInstanciation();

		InitializeModelAttributes();
	
        ProcessIndexBoundArguments();

		SetModelDefaultValues();


		UpdateCurrentContextUrl();
	}
	
	// If storage is enabled, the model was just assigned above, so this branch runs only when
	// storage is off and no model exists yet.
	if (!base.ModelStorageEnabled && base.Model == null)
	{
	if (!_currentPerspective.HasValue)
	{
		_currentPerspective = ContentItemManagementPerspectiveEnum.All;
	}
		// The true flag and the ProcessIndexBoundArguments delegate are passed to the base class,
		// which applies the stored arguments during initialization.
		base.InitializeModel(true, ProcessIndexBoundArguments);
			
		// The page name is taken from the screen label lookup for ScreenCode, with "Content Item
		// Management" passed as the sentence key.
		base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Management"));
	}

	/////////////////////////////////////////////////////////////////////////////////////////

	ActionResult customModelResult = new EmptyResult();
	if (HasCreditsToPerformAction("ContentItemManagement.Index"))
	{
		if (ExecuteBeforeActionMetaAction("Index"))
		{
			  // The same gate sequence as in PrintPDF, with the Index credit keys.
			  customModelResult = IndexInternal();
		
			ExecuteAfterActionMetaAction("Index");

			if (IsActionSuccesful())
			{
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.Index", "ContentItemManagement", "CommonLibrary");
			}

    
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("Index");

	        
			if(!this.Request.IsAjaxRequest()) 
			{ 
				InitializeElements();
				customModelResult = View(this.ViewName, base.Model); 
			}
			 
		}
	}
	else
	{
		AddCreditsInsufficientMessage();

		
		if (!this.Request.IsAjaxRequest())
		{ 
			InitializeElements();
			customModelResult = View(this.ViewName, base.Model);
		} 
		
	}

	/////////////////////////////////////////////////////////////////////////////////////////
    return customModelResult;
}

/// <summary>
/// Parameterless overload: it forwards with the All perspective and null for every other argument,
/// so every value is left for the defaults to fill.
/// </summary>
public ActionResult Index()
{ return Index(ContentItemManagementPerspectiveEnum.All, null, null, null, null, null, null, null, null, null, null, null); }

/// <summary>
/// The perspective is replaced only when _givenPerspective has a value. Every other field is copied
/// as it is, so a null argument overwrites the model value with null.
/// </summary>
protected virtual void ProcessIndexBoundArguments()
{
if (_givenPerspective.HasValue)
{
	base.Model.CurrentPerspective = _givenPerspective.Value;
}

	base.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
	
	// A null page number set here becomes 0 when SetModelDefaultValues runs later in the storage
	// path.
	base.Model.PageNumber.Value = _indexPageNumber;

	// startIdx and endIdx go into the search criteria's StartIdx and EndIdx, not into the model's
	// StartIndex and EndIndex that SetModelDefaultValues fills.
	base.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;

	base.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;

	base.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;

	base.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
	
	// A null order here is replaced by the perspective-based default order in
	// SetModelDefaultValues.
	base.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;

	base.Model.SearchExecuted.Value = _indexSearchExecuted;

	base.Model.SearchCriteria.Value.Name.Value = _indexName;

	base.Model.SearchCriteria.Value.Description.Value = _indexDescription;

	base.Model.SearchCriteria.Value.Code.Value = _indexCode;

}
	}
}
