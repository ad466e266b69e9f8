/*
 * Generated base for a file-extension management screen. It holds fields for each view element of
 * a nested table layout, the screen's identity strings, and a method that packs the model's search
 * and paging state into named view arguments. It also has a hook that registers a related
 * bulk-action screen code. The layout has three rows: a top row with a perspective-folder toolbar,
 * a middle row with the search widget, titles, a search summary and a result grid, and a bottom
 * row of link boxes. Argument values come from the model, turned into strings when the collection
 * is built, or from form elements read through lambdas when those lambdas run. The backing fields
 * in the generated region start as null and are grouped by action prefix; a few of them are
 * exposed as public properties.
 */
using System;
using System.Collections.Generic;


using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
        /// <summary>
        /// Both constants hold the same text; ViewName returns VIEW_NAME.
        /// </summary>
        private const String CONTROLLER_NAME = "FileExtensionManagement";
        private const String VIEW_NAME = "FileExtensionManagement";
        

		/// <summary>
		/// Field names spell out each element's place in the layout tree, each suffix adding one
		/// nesting level below the element named by the prefix. For example,
		/// _tblMainTableTrRowTopTdCell1 is the first cell of the top row of the main table, and its
		/// toolbar adds TbPerpectiveFolders to that name.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The toolbar is typed by PerpectiveFoldersEnum, the same enum whose nullable value
		/// GetPerpectiveFoldersSelectedItem returns.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// The search widget sits in the first row of the form table nested inside the middle row's
		/// cell.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// These search controls use short names instead of positional ones, so their place in the
		/// layout is not encoded in the name.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// The title row holds separate spans for the advanced-search title, the quick-search
		/// title, the filtering text and the grid title with its closing part.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		/// <summary>
		/// The nested friendly-search table pairs an ellipsis span for the search summary with a
		/// cell holding the reset and save links.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// The paging-style link under the grid shares its name with the _changePagingStyle group
		/// of fields in the generated region.
		/// </summary>
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
		protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		/// <summary>
		/// The bottom row has three link boxes split by separator cells: options (create and delete
		/// links), folders (last-modified and all-perspective links), and tools, for which no links
		/// are declared here.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkCreateFileExtensionBoxLink;
		protected MVCViewLink _lnkDeleteBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Returns null unless a derived class overrides it. The nullable return lets "no value" be
        /// expressed without a sentinel enum member.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return (PerpectiveFoldersEnum?)null;
        }
        
        /// <summary>
        /// "CommonLibrary" is also the first segment of ScreenCode.
        /// </summary>
        public override String ReleaseName
        {
            get
            {
                return "CommonLibrary";
            }
        }
        
        

        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// OnBeforeInitializeElements registers this same code with "BulkAction" appended.
        /// </summary>
        public override String ScreenCode
        {
            get
            {
                return "CommonLibrary.Documents.FileExtensionManagement";
            }
        }
        

        /// <summary>
        /// Builds the named argument set that describes the screen's current state. Model values
        /// are read and converted with ToString when this method runs, so the collection is a
        /// snapshot: if Model.PageNumber is 3, "pageNumber" carries "3" even if the model later
        /// changes. Form-element arguments hold lambdas instead, so the element field is read only
        /// when the lambda is invoked, not when the collection is built.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // "startIndex"/"startIdx" and "endIndex"/"endIdx" are pairs that carry identical
            // values, so a consumer may read either name. "displayAdvancedParams" is a literal
            // jQuery expression that checks whether #trAdvancedSearchParams is visible. It is
            // marked AvoidEncode and AvoidCommas, so it is passed as a script expression rather
            // than as encoded text.
            return new MVCViewArgumentCollection(
                new MVCViewArgument()
                {
                    Name = "perspective",
                    Value = new StringValueWrapper((Model.CurrentPerspective).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper((Model.InitAction).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtAllWords2SearchAdvanced   
                    },
                },
                new MVCViewArgument()
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper((Model.PageNumber).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper((Model.StartIndex).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper((Model.StartIndex).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper((Model.EndIndex).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper((Model.EndIndex).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { 
                        AvoidCommas = true,
                    },
                    AvoidEncode = true, 
                },
                new MVCViewArgument()
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper((Model.SearchExecuted).ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtName   
                    },
                },
                new MVCViewArgument()
                {
                    Name = "extension",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtExtension   
                    },
                },
                new MVCViewArgument()
                {
                    Name = "icon",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtIcon   
                    },
                },
                new MVCViewArgument()
                {
                    Name = "restricted",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _rdbgRestricted   
                    },
                });
        }

        /// <summary>
        /// Plain accessors over backing fields in the generated region, with no validation or
        /// conversion, so a null value is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }

        /// <summary>
        /// FolderFolderName/FolderFolderCode and DeleteFolderFolderName/DeleteFolderFolderCode use
        /// separate backing fields, so setting one pair leaves the other unchanged.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }

        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }

        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }

        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }
        
        #region Generated expressions
		
		
			
			
			
			
			
			
			
			
			
			
			
		
			/// <summary>
			/// Fields are grouped by action prefix, and each group repeats argument names used by
			/// GetAllMvcViewArguments. The groups use startIdx and endIdx but have no perspective
			/// or initAction. Every field is a string or a Nullable, so each starts as null, which
			/// keeps "not supplied" distinct from zero or false.
			/// </summary>
			private string						_changePagingStyleAllWords2Search 
			= default(string);
			
			private Nullable<int>				_changePagingStylePageNumber 
			= default(Nullable<int>);
			
			private Nullable<long>				_changePagingStyleStartIdx 
			= default(Nullable<long>);
			
			private Nullable<long>				_changePagingStyleEndIdx 
			= default(Nullable<long>);
			
			private Nullable<int>				_changePagingStyleCurrentPagingStyle 
			= default(Nullable<int>);
			
			private Nullable<bool>				_changePagingStyleDisplayAdvancedParams 
			= default(Nullable<bool>);
			
			/// <summary>
			/// FileExtensionSearchOrderParamDataContract appears inside Nullable&lt;&gt;, which C#
			/// allows only for value types, so the order parameter is a struct or an enum.
			/// </summary>
			private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract>				_changePagingStyleOrderParam 
			= default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract>);
			
			private Nullable<bool>				_changePagingStyleSearchExecuted 
			= default(Nullable<bool>);
			
			private string						_changePagingStyleName 
			= default(string);
			
			private string						_changePagingStyleExtension 
			= default(string);
			
			private string						_changePagingStyleIcon 
			= default(string);
			
			private Nullable<bool>				_changePagingStyleRestricted 
			= default(Nullable<bool>);
		
			/// <summary>
			/// The result-list go-to-page group mirrors the paging-style group field for field.
			/// </summary>
			private string						_resultListGoToPageAllWords2Search 
			= default(string);
			
			private Nullable<int>				_resultListGoToPagePageNumber 
			= default(Nullable<int>);
			
			private Nullable<long>				_resultListGoToPageStartIdx 
			= default(Nullable<long>);
			
			private Nullable<long>				_resultListGoToPageEndIdx 
			= default(Nullable<long>);
			
			private Nullable<int>				_resultListGoToPageCurrentPagingStyle 
			= default(Nullable<int>);
			
			private Nullable<bool>				_resultListGoToPageDisplayAdvancedParams 
			= default(Nullable<bool>);
			
			private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract>				_resultListGoToPageOrderParam 
			= default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract>);
			
			private Nullable<bool>				_resultListGoToPageSearchExecuted 
			= default(Nullable<bool>);
			
			private string						_resultListGoToPageName 
			= default(string);
			
			private string						_resultListGoToPageExtension 
			= default(string);
			
			private string						_resultListGoToPageIcon 
			= default(string);
			
			private Nullable<bool>				_resultListGoToPageRestricted 
			= default(Nullable<bool>);
		
			/// <summary>
			/// The save-search group adds a popup model key in front of the usual set; that key is
			/// the only field in the group with a public property.
			/// </summary>
			private string						_saveSearchAjaxPopupModelKey 
			= default(string);
			
			private string						_saveSearchAjaxAllWords2Search 
			= default(string);
			
			private Nullable<int>				_saveSearchAjaxPageNumber 
			= default(Nullable<int>);
			
			private Nullable<long>				_saveSearchAjaxStartIdx 
			= default(Nullable<long>);
			
			private Nullable<long>				_saveSearchAjaxEndIdx 
			= default(Nullable<long>);
			
			private Nullable<int>				_saveSearchAjaxCurrentPagingStyle 
			= default(Nullable<int>);
			
			private Nullable<bool>				_saveSearchAjaxDisplayAdvancedParams 
			= default(Nullable<bool>);
			
			private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract>				_saveSearchAjaxOrderParam 
			= default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract>);
			
			private Nullable<bool>				_saveSearchAjaxSearchExecuted 
			= default(Nullable<bool>);
			
			private string						_saveSearchAjaxName 
			= default(string);
			
			private string						_saveSearchAjaxExtension 
			= default(string);
			
			private string						_saveSearchAjaxIcon 
			= default(string);
			
			private Nullable<bool>				_saveSearchAjaxRestricted 
			= default(Nullable<bool>);
		
			/// <summary>
			/// The quick-search group holds only the search words and the advanced-parameters flag,
			/// with no paging, ordering or field filters.
			/// </summary>
			private string						_quickSearchAjaxAllWords2Search 
			= default(string);
			
			private Nullable<bool>				_quickSearchAjaxDisplayAdvancedParams 
			= default(Nullable<bool>);
		
			/// <summary>
			/// The advanced-search group carries the full set, matching the paging-style and
			/// go-to-page groups.
			/// </summary>
			private string						_advancedSearchAjaxAllWords2Search 
			= default(string);
			
			private Nullable<int>				_advancedSearchAjaxPageNumber 
			= default(Nullable<int>);
			
			private Nullable<long>				_advancedSearchAjaxStartIdx 
			= default(Nullable<long>);
			
			private Nullable<long>				_advancedSearchAjaxEndIdx 
			= default(Nullable<long>);
			
			private Nullable<int>				_advancedSearchAjaxCurrentPagingStyle 
			= default(Nullable<int>);
			
			private Nullable<bool>				_advancedSearchAjaxDisplayAdvancedParams 
			= default(Nullable<bool>);
			
			private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract>				_advancedSearchAjaxOrderParam 
			= default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract>);
			
			private Nullable<bool>				_advancedSearchAjaxSearchExecuted 
			= default(Nullable<bool>);
			
			private string						_advancedSearchAjaxName 
			= default(string);
			
			private string						_advancedSearchAjaxExtension 
			= default(string);
			
			private string						_advancedSearchAjaxIcon 
			= default(string);
			
			private Nullable<bool>				_advancedSearchAjaxRestricted 
			= default(Nullable<bool>);
		
			/// <summary>
			/// Folder and delete-folder pairs back the four public folder properties declared
			/// above.
			/// </summary>
			private string						_folderFolderName 
			= default(string);
			
			private string						_folderFolderCode 
			= default(string);
		
			private string						_deleteFolderFolderName 
			= default(string);
			
			private string						_deleteFolderFolderCode 
			= default(string);
        #endregion

        /// <summary>
        /// Hook that runs before the view elements are initialized; it makes sure the bulk-action
        /// screen code is listed among the included screen codes.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base hook runs first, so whatever it prepares is in place before the bulk-action
            // code is added.
            base.OnBeforeInitializeElements();
            // When this controller is nested under a parent, the code goes into the parent's list
            // rather than into this controller's own list.
            if (ParentController != null)
            {
                // AddIfNew is used on both branches, so repeated initialization goes through the
                // same call rather than a plain Add.
                ParentController.IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.FileExtensionManagementBulkAction");
            }
            else
            {
                // Without a parent, this controller records the bulk-action code in its own list.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.FileExtensionManagementBulkAction");
            }
        }
    }
}
