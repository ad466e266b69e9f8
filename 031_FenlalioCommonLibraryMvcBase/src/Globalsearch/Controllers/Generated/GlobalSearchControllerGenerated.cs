/*
 * Builds the view-element tree for the global search screen, together with the screen's identity
 * strings and its breadcrumb. Each Initialize method creates its element only while the backing
 * field is null, then fills in the element's children by calling the next method down and adding
 * the resulting field. Because of this chain, calling InitializeMainFormElement builds the form,
 * its main table and the toolbar row in one pass. Later calls on the same instance reuse the
 * stored fields and rebuild nothing. The finished form and breadcrumb are also stored in ViewData
 * under fixed keys, so the view can read them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Net.Mail;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using System.Net.Mime;
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
	public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
	{
		/// <summary>
		/// Backing value for AreaName. It is kept together with the controller and view names so
		/// the three routing strings are defined in one place.
		/// </summary>
		private const String AREA_NAME = "Globalsearch";
		private const String CONTROLLER_NAME = "GlobalSearch";
		private const String VIEW_NAME = "GlobalSearch";
		
		
		
		#region Private Attributes
		/// <summary>
		/// Nullable, so an unset perspective is null rather than the enum's first member.
		/// </summary>
		private GlobalSearchPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Root of the element tree. Every other element field hangs below it through ParentElement
		/// links and child collections.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		protected MVCViewTable _frmMainFormTblMainTable;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdRow1Cell1;
		
		/// <summary>
		/// Toolbar typed by GlobalSearchToolbarEnum; its selected item is one of that enum's values
		/// or null.
		/// </summary>
		protected MVCViewToolBarWidget<GlobalSearchToolbarEnum> _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp;
		
		protected MVCViewLink _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdRow2Cell1;
		
		protected MVCViewTable _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1;
		
		protected MVCViewSpan _spnGlobalSearchGen;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1;
		
		protected MVCViewSearchWidget _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1SrchGlobalSearch;
		
		protected MVCViewTextBox _txtAllWords2SearchGen;
		
		protected MVCViewTextBox _txtAllWords2SearchAdvancedGen;
		
		protected MVCViewButton _btnGoGen;
		
		protected MVCViewButton _btnGo1Gen;
		
		protected MVCViewLink _lnkCollapseFieldsP3Gen;
		
		protected MVCViewLink _lnkAdvancedSearchP3Gen;
		
		protected MVCViewGrid _grdSelectedSystemObjectsP2Gen;

		protected MVCViewButton _btnAddNewGen;
		
		protected MVCViewButton _btnRemoveGen;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1;
		
		protected MVCViewSpan _spnSEARCHRESULTSGen;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1;
		
		protected MVCViewTable _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1;
		
		protected MVCViewSpanEllipsis _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2;
		
		protected MVCViewLink _lnkResetSearchP3Gen;
		
		protected MVCViewLink _lnkSaveSearchP3Gen;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;

		protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdRow3Cell1;
		
		protected MVCViewGrid _grdMatchingResultsP2Gen;
		
		protected MVCViewLink _grdMatchingResultsP2GenLnkLinkChangePagingStyle;
		
		protected MVCViewLink _lnkLinkChangePagingStyle;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdRow4Cell1;
		
		protected MVCViewTable _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTable;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Options;
		
		protected MVCViewLinkBoxWidget _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1OptionsBoxOptions;
		
		protected MVCViewLabel _lblNoOptionsAvailableGen;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator1;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Folders;
		
		protected MVCViewLinkBoxWidget _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders;
		
		protected MVCViewLink _lnkAllFolderP3Gen;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator2;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Tools;
		
		protected MVCViewLinkBoxWidget _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1ToolsBoxTools;
		
		protected MVCViewLabel _lblNoToolsAvailableGen;
		
		/// <summary>
		/// Plain string state with no logic of its own. The three folder values below are exposed
		/// through public properties so that a caller can set them before an action runs.
		/// </summary>
		private String _indexAllWords2Search;
		
		private String _quickSearchAllWords2Search;
		
		private String _advancedSearchAllWords2Search;
		
		private String _renderToolbarFolderName;
		
		private String _deleteFolderFolderName;
		
		private String _deleteFolderFolderCode;
		
		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes and then shared by every caller of
		/// that method.
		/// </summary>
		private List<String> availableScreenCodes;
		
		/// <summary>
		/// Returns null here; a derived class overrides it to pick the toolbar's current item. The
		/// toolbar's Selected delegate calls this method each time it is evaluated, so an override
		/// takes effect without rebuilding the toolbar. DefaultSelected is set separately to Back.
		/// </summary>
		protected virtual GlobalSearchToolbarEnum? GetGlobalSearchToolbarSelectedItem()
		{
			return null;
		}
		#endregion
		#region Properties
		public override string ReleaseName
		{
			get {
				return "CommonLibrary";
			}
		}
		
		public override string AreaName
		{
			get {
				return AREA_NAME;
			}
		}
		
		public override string ControllerName
		{
			get {
				return CONTROLLER_NAME;
			}
		}
		
		public override string ViewName
		{
			get {
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Combines release, area and view into one dotted key, for example CommonLibrary plus
		/// Globalsearch plus GlobalSearch.
		/// </summary>
		public override string ScreenCode
		{
			get {
				return "CommonLibrary.Globalsearch.GlobalSearch";
			}
		}
		public String RenderToolbarFolderName
		{
			get{return _renderToolbarFolderName;}
			set{_renderToolbarFolderName = value;}
		}
		
		public String DeleteFolderFolderName
		{
			get{return _deleteFolderFolderName;}
			set{_deleteFolderFolderName = value;}
		}
		
		public String DeleteFolderFolderCode
		{
			get{return _deleteFolderFolderCode;}
			set{_deleteFolderFolderCode = value;}
		}
		
		/// <summary>
		/// Builds the breadcrumb only while _breadcrumb is null. It holds a single label, "Global
		/// Search", with no links to earlier screens.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if(_breadcrumb == null) 
			{
				_breadcrumb = new MVCViewBreadCrumb(null) {
					 Id = "breadcrumb"
					,Controller = this
					,_list = new List<MVCViewElement>()
				};
				
				MVCViewLabel    __breadCrumbGlobalSearch = new MVCViewLabel("CommonLibrary.Globalsearch.GlobalSearch.BreadCrumb") {
					 Controller = this
					,CssClass = "BreadCrumbLabel"
					,Text = new StringValueWrapper(@"Global Search")
				};
				
				_breadcrumb._list.Add(__breadCrumbGlobalSearch);
				
                // The write to ViewData happens only on the first build; a second call on the same
                // instance finds _breadcrumb already set and skips this store.
                ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		#endregion
		#region BreadCrumbScreenCodes Methods
		/// <summary>
		/// Always returns the same list instance, empty until a caller adds to it. Because callers
		/// receive the live list, anything they add persists for later calls.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<String>();
			}
			return availableScreenCodes;
		}
		#endregion
		/// <summary>
		/// Returns true with no condition, for every call.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#region Generated Code
		/// <summary>
		/// Entry point of the element chain. The form must exist before the table is built, because
		/// the table takes _frmMainForm as its parent.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null) 
			{
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this
					,Id = @"frmMainForm"
				};
				// The collection is created before the table is initialized so that the Add below
				// has a target.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called after _frmMainForm is assigned; reversing the order would give the table
				// a null ParentElement.
				InitializeMainFormMainTableElement();
				
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				
                ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		public virtual void InitializeMainFormMainTableElement()
		{
			if(_frmMainFormTblMainTable == null) 
			{
				_frmMainFormTblMainTable = new MVCViewTable(null)
				{
					Controller = this
					,Id = @"frmMainForm_tblMainTable"
					,CssClass = "FormContainer"
					,ParentElement = _frmMainForm
				};
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are built and added one at a time in order 1 to 4; the order of the Add
				// calls is the order of the rows in the table.
				InitializeMainFormMainTableRow1Element();
				
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				
				InitializeMainFormMainTableRow2Element();
				
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
				
				InitializeMainFormMainTableRow3Element();
				
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
				
				InitializeMainFormMainTableRow4Element();
				
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
				
			}
		}
		
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			// Only the first call creates the row. Its cell collection is filled with the single
			// toolbar cell built below.
			if(_frmMainFormTblMainTableTrRow1 == null) 
			{
				_frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this
					,Id = @"frmMainForm_tblMainTable_trRow1"
					,ParentElement = _frmMainFormTblMainTable
				};
				// Rows use a dedicated cell collection instead of ChildElements, so cells are
				// added through Cells.
				_frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Row1Cell1Element();
				
				_frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdRow1Cell1);
				
			}
		}
		
		public virtual void InitializeMainFormMainTableRow1Row1Cell1Element()
		{
			if(_frmMainFormTblMainTableTrRow1TdRow1Cell1 == null) 
			{
				_frmMainFormTblMainTableTrRow1TdRow1Cell1 = new MVCViewTableCell(null)
				{
					Controller = this
					,Id = @"frmMainForm_tblMainTable_trRow1_tdRow1Cell1"
					,ParentElement = _frmMainFormTblMainTableTrRow1
				};
				_frmMainFormTblMainTableTrRow1TdRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarElement();
				
				_frmMainFormTblMainTableTrRow1TdRow1Cell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar);
				
			}
		}
		
		public virtual void InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarElement()
		{
			if(_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar == null) 
			{
				// The constructor receives an empty string. Selected is a delegate rather than a
				// fixed value, so the highlighted item is looked up at render time.
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar = new MVCViewToolBarWidget<GlobalSearchToolbarEnum>(@"")
				{
					Controller = this
					,Id = @"frmMainForm_tblMainTable_trRow1_tdRow1Cell1_tbGlobalSearchToolbar"
					,ParentElement = _frmMainFormTblMainTableTrRow1TdRow1Cell1
					,DefaultSelected = GlobalSearchToolbarEnum.Back
					,Selected = () =>
					{
					return GetGlobalSearchToolbarSelectedItem();
					}
					,ReleaseName = "CommonLibrary"
					,TranslatedTextFunction = (folderName, folderLabel) =>
					{
						return new StringValueWrapper(folderLabel);
					}
				};
				// Left and right element collections are created just before they are filled, the
				// back link on the left and the close button on the right.
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.LeftElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarBackElement();
				
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack);
				
				// Inline script that hides the back link when the browser history has length 1,
				// meaning there is no earlier page to return to. The jQuery selector must match
				// the Id given to the back link, so renaming either one breaks the hiding.
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.Instructions.Add(new MVCViewLiteralElement(null) {
					 Content = @"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdRow1Cell1_tbGlobalSearchToolbar_lnkBack').hide(); </script>"
				}
				);
				
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.RightElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarClosePopUpElement();
				
				_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp);
				
				// The hook runs last, after the left elements, the script and the right elements
				// are in place, so an override sees the fully populated toolbar.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar);
			}
		}
		#endregion
	}
}
