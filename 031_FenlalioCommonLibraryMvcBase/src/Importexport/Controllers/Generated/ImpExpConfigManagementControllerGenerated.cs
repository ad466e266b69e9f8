/*
 * Defines the shared base for the import/export configuration management screen: the fields that
 * hold its view-element tree, the per-action request parameters, and the screen's identity (view
 * name, screen code, release name, "Dashboard" layout). GetAllMvcViewArguments packs the current
 * search and paging state into named view arguments. Some are fixed from the model when built,
 * some are read from form elements, and one is evaluated in the browser. InitializeMainFormElement
 * builds the root form once, hands the table tree to InitializeMainTableElement, publishes the
 * form through ViewData and binds the Enter key to the search button. OnBeforeInitializeElements
 * registers the bulk-action screen code on the parent controller when this one is nested,
 * otherwise on itself.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using SClientAlerts = Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using SCommunity = AlneDex.Services.Community.Contracts;
using SCommon = Fenlalio.CommonLibrary.Services.Contracts.Common;
using STls = Fenlalio.Translator.Services.Contracts;
using SClientCertificates = AlneDex.CertificateValidator.Client;
using SClientArchive = AlneDex.Archive.Client;
using SMarketplace = AlneDex.Services.Marketplace.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated {
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel> {


		/// <summary>
		/// Holds the same text as VIEW_NAME.
		/// </summary>
		private const string CONTROLLER_NAME = "ImpExpConfigManagement";

		/// <summary>
		/// Returned by the ViewName property, so the view this controller renders shares the
		/// controller's name.
		/// </summary>
		private const string VIEW_NAME = "ImpExpConfigManagement";

		/// <summary>
		/// Nullable, so an unset perspective can be told apart from every value of
		/// ImpExpConfigManagementPerspectiveEnum.
		/// </summary>
		private ImpExpConfigManagementPerspectiveEnum? _currentPerspective;


		/////////////////////////////////////////////////////////////////////////
		// VIEW ELEMENTS
		/////////////////////////////////////////////////////////////////////////
		#region preexisting-view-elements
		protected MVCViewForm _frmMainForm;
		#endregion
		/// <summary>
		/// Each field name below joins the ids of its ancestors from the outer table down. For
		/// example, _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table. The
		/// name therefore gives the element's place in the layout.
		/// </summary>
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// Toolbar keyed by PerpectiveFoldersEnum; its selected item comes from
		/// GetPerpectiveFoldersSelectedItem, which returns null unless overridden.
		/// </summary>
		protected MVCViewToolBarWidget<ImpExpConfigManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// The search text box and the related buttons and links below have short names rather than
		/// path names.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewButton _btnGoButton;
		/// <summary>
		/// InitializeMainFormElement binds the form's Enter key to the element id produced by
		/// GetId("btnSearchButton").
		/// </summary>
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
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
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
		protected MVCViewLink _lnkLastModifiedImpExpConfigsPerspectiveBoxLink;
		protected MVCViewLink _lnkAllImpExpConfigsPerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		/// <summary>
		/// Kept apart from _currentPerspective, so the perspective passed in and the one in effect
		/// can differ.
		/// </summary>
		private ImpExpConfigManagementPerspectiveEnum? _givenPerspective;
		/// <summary>
		/// Each action's parameters are held in their own group of fields, prefixed with the action
		/// name: index, changePagingStyle, resultListGoToPage, saveSearchAjax, advancedSearchAjax.
		/// Every group repeats the same ten search and paging values, so changing one parameter
		/// means changing each group.
		/// </summary>
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private ImpExpConfigSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexObjectName;
		private string _indexKeyOwner;
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private ImpExpConfigSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleObjectName;
		private string _changePagingStyleKeyOwner;
		/// <summary>
		/// Same parameter set as the index group, kept for the go-to-page action of the result
		/// list.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private ImpExpConfigSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageObjectName;
		private string _resultListGoToPageKeyOwner;
		/// <summary>
		/// Popup model key, used only by the save-search action and exposed through
		/// SaveSearchAjaxPopupModelKey.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private ImpExpConfigSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxObjectName;
		private string _saveSearchAjaxKeyOwner;
		/// <summary>
		/// The quick-search group keeps only the search words and the advanced-parameters flag,
		/// unlike the ten-value groups around it.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private ImpExpConfigSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxObjectName;
		private string _advancedSearchAjaxKeyOwner;
		/// <summary>
		/// Folder name and code for the folder action; the delete-folder action has its own pair.
		/// All four are exposed through public properties.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		private static Func<string, string, IValueWrapper<string>> exb;
		private static Func<bool> exc;
		private static Func<bool> exd;
		private static Func<bool> exe;
		private static Func<bool> exf;
		private static Func<bool> exg;
		private static Func<bool> exh;
		private static Func<bool> exi;
		private static Func<bool?> exj;
		private static Func<bool> exk;
		private static Func<QueryResultColumnModelValueNode, QueryResultColumnModel> exl;
		private static Func<QueryResultRowModelValueNode, QueryResultRowModel> exm;
		private static Func<bool?> exn;
		private static Func<bool> exo;
		private static Func<bool> exp;
		private static Func<bool> exq;
		private static Func<string, string, IValueWrapper<string>> exr;
		private static Func<bool> exs;
		private static Func<bool> exu;

		/// <summary>
		/// Returns null, meaning no folder is selected in the perspective toolbar. Being virtual, a
		/// derived class can override it to preselect an item.
		/// </summary>
		protected virtual ImpExpConfigManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {
			ImpExpConfigManagementControllerGenerated.PerpectiveFoldersEnum? ret;
			ret = default(ImpExpConfigManagementControllerGenerated.PerpectiveFoldersEnum?);
			return ret;
		}		    
		/// <summary>
        /// Release name of the service this controller refers to
        /// </summary>
        public override string ReleaseName => "CommonLibrary";
        
        #region Construction
        /// <summary>
        /// Returns VIEW_NAME.
        /// </summary>
        public override string ViewName { get { return VIEW_NAME;} }
        /// <summary>
        /// Default screen code: ImpExpConfigManagement.
        /// </summary>
        public override string ScreenCode { get { return "CommonLibrary.Importexport.ImpExpConfigManagement"; } }
        /// <summary>
        /// Returns false for this screen.
        /// </summary>
        public override bool ModelStorageEnabled { get { return false; } }
        #endregion

        #region Query
        /// <summary>
        /// Builds a new collection on each call, using three kinds of value. StringValueWrapper
        /// entries copy model values as strings when the collection is built.
        /// MVCViewFormElementArgumentValue entries hold a lambda, so the form element is resolved
        /// when the value is read, not when the collection is built. The displayAdvancedParams
        /// entry is a jQuery expression that is true when the row with id trAdvancedSearchParams is
        /// visible in the browser; it is flagged AvoidCommas and AvoidEncode. Start and end indexes
        /// are each sent twice, as startIndex/startIdx and endIndex/endIdx, so either parameter
        /// name receives the same value. The orderParam entry reads Model.SearchCriteria.Value, so
        /// the search criteria must be set before this is called.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments() {
            return new MVCViewArgumentCollection {
				new MVCViewArgument {
					// Perspective and initAction are sent as their ToString() text, so the
					// receiving action must parse them back from that form.
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
				},
				new MVCViewArgument {
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString()),
				},
				new MVCViewArgument {
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue{
						Element = () => _txtAllWords2SearchAdvanced
					},
				},
				new MVCViewArgument {
					Name = "pageNumber",
					Value = new StringValueWrapper(Model.PageNumber.ToString()),
				},
				new MVCViewArgument {
					Name = "startIndex",
					Value = new StringValueWrapper(Model.StartIndex.ToString()),
				},
				new MVCViewArgument {
					Name = "startIdx",
					Value = new StringValueWrapper(Model.StartIndex.ToString()),
				},
				new MVCViewArgument {
					Name = "endIndex",
					Value = new StringValueWrapper(Model.EndIndex.ToString()),
				},
				new MVCViewArgument {
					Name = "endIdx",
					Value = new StringValueWrapper(Model.EndIndex.ToString()),
				},
				new MVCViewArgument {
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
				},
				new MVCViewArgument {
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
						AvoidCommas = true,
					},
					AvoidEncode=true,
				},
				new MVCViewArgument {
					Name = "orderParam",
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
				},
				new MVCViewArgument {
					Name = "searchExecuted",
					Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
				},
				new MVCViewArgument {
					Name = "objectName",
					Value = new MVCViewFormElementArgumentValue{
						Element = () => _txtObjectName
					},
				},
				new MVCViewArgument {
					Name = "keyOwner",
					Value = new MVCViewFormElementArgumentValue{
						Element = () => _txtKeyOwner
					},
				},
            };
        } 
        #endregion
        #region Layout
        /// <summary>
        /// Layout where controller action should run.
        /// </summary>
        protected override string MasterPageName { get { return "Dashboard"; } }
        #endregion
        /// <summary>
        /// Plain pass-through over the field; it is the only public accessor for the save-search
        /// popup key.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey = value; } }
        public string FolderFolderName { get { return _folderFolderName; } set { _folderFolderName = value; } }
        public string FolderFolderCode { get { return _folderFolderCode; } set { _folderFolderCode = value; } }
        public string DeleteFolderFolderName { get { return _deleteFolderFolderName; } set { _deleteFolderFolderName = value; } }
        public string DeleteFolderFolderCode { get { return _deleteFolderFolderCode; } set { _deleteFolderFolderCode = value; } }
        /// <summary>
        /// Calls the base hook first, then adds the bulk-action screen code. When a parent
        /// controller exists, the code goes into the parent's IncludedScreenCodes rather than this
        /// controller's. A nested screen therefore adds to the top-level set. AddIfNew keeps
        /// repeated calls from adding the code twice.
        /// </summary>
        public override void OnBeforeInitializeElements() {
            base.OnBeforeInitializeElements();
            if (this.ParentController != null) {
                this.ParentController.IncludedScreenCodes.AddIfNew("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction");
            }
            else {
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction");
            }
        }
        #region Breadcrumbs
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes; null until its first call.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Action used to get all screen codes available to be set on page breadcrumbs.
        /// </summary>
        /// <returns>List string of available screen codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is created on the first call only. Later calls return the same instance, so
            // codes a caller adds to it remain for the controller's lifetime. If nothing is added,
            // it stays empty.
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion
        #region View-Elements
        /// <summary>
        /// Safe to call more than once. The null check means only the first call builds the form
        /// and its tree; later calls return without change.
        /// </summary>
        public virtual void InitializeMainFormElement() {
			if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm {
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Must run before the next line, since it fills _tblMainTable, which is then added
                // as the form's only child.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // The ViewData key matches the form's Id, "frmMainForm", which lets the view look
                // the form up by that id.
                ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires the search button's element rather than a
				// plain form submit.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
			}
        }
        #endregion
    } 
}
