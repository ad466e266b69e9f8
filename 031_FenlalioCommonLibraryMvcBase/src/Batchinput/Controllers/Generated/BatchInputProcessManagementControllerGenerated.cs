/*
 * Holds the metadata, layout elements and helpers for the batch input process management screen,
 * layered on the generic management controller base with BatchInputProcessManagementModel as its
 * model. OnBeforeInitializeElements runs before the elements are built and registers the bulk
 * action screen code. It registers it on the parent controller when one exists and on this
 * controller otherwise. InitializeBreadCrumbElement builds a two-entry trail once and publishes it
 * in ViewData; BreadCrumbAvailabledScreenCodes lists the dashboard screen code the trail links to.
 * GetAllMvcViewArguments bundles model values, form element references and one client-side
 * expression into the argument set that triggers send back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	/// <summary>
	/// This controller is a wrapper class containing two main areas:
	/// 1 - Mapping of all visual elements
	/// 2 - Helper methods to handle actions (triggerable events).
	/// </summary>
	public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
	{ 
		# region Controller's Metadata
		private const string CONTROLLER_NAME = "BatchInputProcessManagement";
		private const string VIEW_NAME = "BatchInputProcessManagement";
	
		/// <summary>
		/// Release prefix shared by this screen's codes: ScreenCode and the breadcrumb label key
		/// both start with "CommonLibrary".
		/// </summary>
		public override string ReleaseName
		{
			get { return "CommonLibrary"; }
		}
		

	
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}


		/// <summary>
		/// Identifies the screen as release, area and view joined by dots, which is the same
		/// pattern as the bulk action code registered in OnBeforeInitializeElements.
		/// </summary>
		public override string ScreenCode
		{
			get { return "CommonLibrary.Batchinput.BatchInputProcessManagement"; }
		}

		/// <summary>
		/// Returns false for every request, so the base class is told not to keep this model in its
		/// model storage.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get { return false; }
		}
		#endregion

		#region State variables
		/// <summary>
		/// Nullable so that a screen with no chosen perspective stays distinguishable from any enum
		/// member, including the first one.
		/// </summary>
		private BatchInputProcessManagementPerspectiveEnum? _currentPerspective;
		#region Elements
		/// <summary>
		/// The field names trace each element's nesting path. For example,
		/// _tblMainTableTrRowTopTdCell1TbPerpectiveFolders is the toolbar in cell 1 of the top row
		/// of the main table. Shorter names such as _btnGoButton drop that path.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkCreateBoxLink;
		protected MVCViewLink _lnkDeleteBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		#endregion
		
		#region Data state variables
		/// <summary>
		/// Parameters captured per action, grouped by prefix (index, changePagingStyle,
		/// resultListGoToPage, saveSearchAjax, advancedSearchAjax). Each group mirrors the same
		/// search state: words, page, index range, paging style, advanced flag, order, executed
		/// flag, name and description. The nullable types let an absent parameter stay null instead
		/// of becoming 0 or false.
		/// </summary>
		private BatchInputProcessManagementPerspectiveEnum? _givenPerspective;
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private BatchInputProcessIndexedSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexName;
		private string _indexDescription;
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private BatchInputProcessIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _changePagingStyleDescription;
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private BatchInputProcessIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private string _resultListGoToPageDescription;
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private BatchInputProcessIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private string _saveSearchAjaxDescription;
		/// <summary>
		/// The quick search group keeps only the search words and the advanced-parameters flag,
		/// unlike the full groups around it.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private BatchInputProcessIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxDescription;
		/// <summary>
		/// Folder name and code pairs, one pair for a folder action and one for a delete-folder
		/// action; the public properties below read and write them.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		#endregion
		#endregion
		
		#region Proxy Getter Methods

		/// <summary>
		/// Returns null when the toolbar has not been created yet or has no selection. Callers
		/// therefore get a nullable enum and must handle null before using the folder.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders != null && _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedItem != null)
			{
				return _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedItem.Value;
			}
			return null;
		}
		#endregion
        #region Proxy Getter Methods from ViewData

        /// <summary>
        /// Plain pass-through to the backing field, with no validation or conversion, so whatever
        /// is assigned is returned unchanged.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set { _saveSearchAjaxPopupModelKey = value;}
        }
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set { _folderFolderName = value;}
        }
        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set { _folderFolderCode = value;}
        }
        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set { _deleteFolderFolderName = value;}
        }
        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set { _deleteFolderFolderCode = value;}
        }
        # endregion Proxy Getter Methods from ViewData
		# region Overriden Methods
		/// <summary>
		/// Calls the base first, then adds the bulk action screen code. With a ParentController
		/// present, the code goes into the parent's IncludedScreenCodes and this controller's own
		/// list is left unchanged.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			if (ParentController != null)
			{
				ParentController.IncludedScreenCodes.AddIfNew("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction");
			}
			else
			{
				IncludedScreenCodes.AddIfNew("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction");
			}
		}

		/// <summary>
		/// The null check makes the trail build only on the first call. ViewData["breadcrumbKey"]
		/// is assigned inside that branch, so a later call with _breadcrumb already set does not
		/// write ViewData again.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
			_breadcrumb = new MVCViewBreadCrumb(null)
			{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
					};
					// The first entry is the current screen, shown as plain text with no click
					// action.
					MVCViewLabel lblBreadCrumb1 = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagement.BreadCrumb")
					{
						Controller = this,
						CssClass = "BreadCrumbLabel"
					};
				lblBreadCrumb1.Text = new StringValueWrapper("Batch Input Process Management");
					_breadcrumb._list.Add(lblBreadCrumb1);
							// The second entry links back to the admin dashboard. Its redirect
							// trigger targets action Index, controller AdminDashboard, area Common
							// and release Community.
							MVCViewLink lnkBreadCrumb2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
							{
							Controller = this,
							Text = new StringValueWrapper("Admin Dashboard"),
							CssClass = "BreadCrumbLink"
							};
							_breadcrumb._list.Add(lnkBreadCrumb2);
						{
							var redirectToActionTrigger = new MVCViewElementRedirectToActionTrigger()
							{
								Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard", 
							ReleaseName = "Community"
							};
								lnkBreadCrumb2.OnClick.Add(redirectToActionTrigger);
							// The dashboard screen code is added to the trail's own ScreenCodes
							// and also returned by BreadCrumbAvailabledScreenCodes.
							_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
							ViewData["breadcrumbKey"] = _breadcrumb;
						}
			}
		}
		

		#region BreadCrumb

		private List<string> availableScreenCodes;

		/// <summary>
		/// Lazily creates the list on the first call and returns that same instance afterwards, so
		/// a caller that adds to it changes what later calls see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
									availableScreenCodes.Add("Community.Common.AdminDashboard");
				
			}
			return availableScreenCodes;
		}
		#endregion
		# endregion Overriden Methods
		#region Triggers

		/// <summary>
		/// A fresh collection is built on every call. StringValueWrapper arguments snapshot model
		/// values at build time; for example, a PageNumber of 3 sends pageNumber as "3". The
		/// MVCViewFormElementArgumentValue entries hold lambdas, so _txtAllWords2SearchAdvanced,
		/// _txtName and _txtDescription are read only when the lambda is invoked, not here.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new MVCViewArgument[] {
			new MVCViewArgument() { 
				// Both the perspective and the initAction arguments are taken from the model as
				// strings.
				Name = "perspective",
				Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
			},
			new MVCViewArgument() { 
				Name = "initAction",
				Value = new StringValueWrapper(Model.InitAction.ToString())
			},
			new MVCViewArgument() { 
				Name = "allWords2Search",
				Value = new MVCViewFormElementArgumentValue() { 
				Element = () => _txtAllWords2SearchAdvanced
				}},
			new MVCViewArgument() { 
				Name = "pageNumber",
				Value = new StringValueWrapper(Model.PageNumber.ToString())
			},
			new MVCViewArgument() { 
				Name = "startIndex",
				Value = new StringValueWrapper(Model.StartIndex.ToString())
			},
			new MVCViewArgument() { 
				Name = "startIdx",
				Value = new StringValueWrapper(Model.StartIndex.ToString())
			},
			new MVCViewArgument() { 
				Name = "endIndex",
				Value = new StringValueWrapper(Model.EndIndex.ToString())
			},
			new MVCViewArgument() { 
				Name = "endIdx",
				Value = new StringValueWrapper(Model.EndIndex.ToString())
			},
			new MVCViewArgument() { 
				Name = "currentPagingStyle",
				Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
			},
			new MVCViewArgument() { 
				Name = "displayAdvancedParams",
				Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true
			},
			new MVCViewArgument() { 
				Name = "orderParam",
				Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
			},
			new MVCViewArgument() { 
				Name = "searchExecuted",
				Value = new StringValueWrapper(Model.SearchExecuted.ToString())
			},
			new MVCViewArgument() { 
				Name = "name",
				Value = new MVCViewFormElementArgumentValue() { 
				Element = () => _txtName
				}},
			new MVCViewArgument() { 
				Name = "description",
				Value = new MVCViewFormElementArgumentValue() { 
				Element = () => _txtDescription
				}}
			});
		}

		#endregion Triggers
		/// <summary>
		/// Selects the "Dashboard" master page for every request to this screen.
		/// </summary>
		protected override string MasterPageName
		{ 
			get { return "Dashboard";}
		}
	}
}
