/*
 * Defines the generated, abstract base controller for the file-extension bulk-action management
 * screen. It fixes the screen's identity (release, view and screen code) and holds element fields
 * and per-action argument fields for derived code to fill. GetAllMvcViewArguments turns the
 * model's perspective, paging, ordering and search fields into named view arguments. Some values
 * are read from the model when the collection is built, and others are resolved later from form
 * elements or in the browser. The breadcrumb, screen-code list and main form are each built once
 * behind a null check, and the breadcrumb and form are then published into ViewData for the view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MetaModels;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Controller.
	/// </summary>
	public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementBulkActionModel>
	{
		#region Constants
		private const string CONTROLLER_NAME = "FileExtensionManagementBulkAction";
		/// <summary>
		/// Returned by ViewName; it holds the same text as CONTROLLER_NAME.
		/// </summary>
		private const string VIEW_NAME = "FileExtensionManagementBulkAction";
		#endregion
		
		#region Private Variables
		private FileExtensionManagementBulkActionPerspectiveEnum? _currentPerspective;
		#endregion
		
		#region View Variables
		
        /// <summary>
        /// Element fields are named after their place in the layout (table, row, cell, toolbar,
        /// button). A null field means that element has not been built yet, which is the test
        /// InitializeMainFormElement uses for the form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The toolbar is keyed by PerpectiveFoldersEnum, the same enum whose value
        /// GetPerpectiveFoldersSelectedItem returns, such as TopDelete for the delete perspective.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom toolbar repeats the top toolbar's delete, close-popup and back controls.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        #endregion
		
		#region Action Variables
		/// <summary>
		/// Each action prefix (delete, changePagingStyle, resultListGoToPage, saveSearchAjax,
		/// advancedSearchAjax) has the same set of search, paging and ordering fields. These mirror
		/// the arguments built in GetAllMvcViewArguments.
		/// </summary>
		private string _deleteAllWords2Search;
		private int? _deletePageNumber;
		private long? _deleteStartIdx;
		private long? _deleteEndIdx;
		private int? _deleteCurrentPagingStyle;
		private bool? _deleteDisplayAdvancedParams;
		private FileExtensionSearchOrderParamDataContract? _deleteOrderParam;
		private bool? _deleteSearchExecuted;
		private string _deleteName;
		private string _deleteExtension;
		private string _deleteIcon;
		private bool? _deleteRestricted;
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private FileExtensionSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _changePagingStyleExtension;
		private string _changePagingStyleIcon;
		private bool? _changePagingStyleRestricted;
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private FileExtensionSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private string _resultListGoToPageExtension;
		private string _resultListGoToPageIcon;
		private bool? _resultListGoToPageRestricted;
		/// <summary>
		/// Only the save-search action has a popup model key, and it is the field behind
		/// SaveSearchAjaxPopupModelKey.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private FileExtensionSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private string _saveSearchAjaxExtension;
		private string _saveSearchAjaxIcon;
		private bool? _saveSearchAjaxRestricted;
		/// <summary>
		/// The quick search keeps just the free-text words and the advanced-params flag, not the
		/// paging or field filters.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private FileExtensionSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxExtension;
		private string _advancedSearchAjaxIcon;
		private bool? _advancedSearchAjaxRestricted;
		/// <summary>
		/// Starts null and is filled on the first call to BreadCrumbAvailabledScreenCodes.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion
		
		#region Private Methods
		/// <summary>
		/// Selects TopDelete only when the model's perspective is Delete. Any other perspective
		/// yields null, meaning no toolbar item is marked; derived controllers may override this
		/// mapping. Model must already be set, since it is read here.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			if(this.Model.CurrentPerspective == FileExtensionManagementBulkActionPerspectiveEnum.Delete)
			{
				return PerpectiveFoldersEnum.TopDelete;
			}
			
			return null;
		}
		#endregion
		
		#region Properties
		
		public override string ReleaseName
		{
			get
			{
				return "CommonLibrary";
			}
		}


		public override string ViewName 
		{
			get
			{
				return VIEW_NAME;
			}
		}

		public override string ScreenCode
		{
			get
			{
				return "CommonLibrary.Documents.FileExtensionManagementBulkAction";
			}
		}
		
		/// <summary>
		/// Returning false reports that model storage is not enabled for this screen.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// The arguments referent to the active filter in MVC definitions.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Model must be set and Model.SearchCriteria must hold a value, because the orderParam
			// entry reads SearchCriteria.Value, which throws on an empty nullable. Model-backed
			// entries are captured as strings at this point. StartIndex and EndIndex are each sent
			// under two names, so a StartIndex of 20 yields "20" for both startIndex and startIdx.
			return new MVCViewArgumentCollection(
			new MVCViewArgument[] 
			{
				//Perspective Argument
				new MVCViewArgument()
				{
					// The perspective and the other model-backed values are converted to text with
					// ToString and wrapped as fixed strings.
					Name = "perspective",
					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
				},
				//InitAction Argument
				new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(this.Model.InitAction.ToString()),
				},
				//AllWords2Search Argument
				new MVCViewArgument()
				{
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue()
					{
						//Form element to search
						Element = () => 
						{
							// The lambda defers the element lookup until the argument value is
							// resolved, so the field only needs to be assigned by then, not when
							// this collection is created.
							return _txtAllWords2SearchAdvanced;
						}
					}
				},
				//PageNumber Argument
				new MVCViewArgument()
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
				},
				//StartIndex Argument
				new MVCViewArgument()
				{
					Name = "startIndex",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
				},
				//StartIdx Argument
				new MVCViewArgument()
				{
					Name = "startIdx",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
				},
				//EndIndex Argument
				new MVCViewArgument()
				{
					Name = "endIndex",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
				},
				//EndIdx Argument
				new MVCViewArgument()
				{
					Name = "endIdx",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
				},
				//CurrentPagingStyle Argument
				new MVCViewArgument()
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
				},
				//DisplayAdvancedParams Argument
				new MVCViewArgument()
				{
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
					{
						AvoidCommas = true,
					},
					AvoidEncode = true,
				},
				//OrderParam Argument
				new MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
				},
				//SearchExecuted Argument
				new MVCViewArgument()
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
				},
				//Name Argument
				new MVCViewArgument()
				{
					Name = "name",
					Value = new MVCViewFormElementArgumentValue()
					{
						//Form element to search
						Element = () => 
						{
							// The name, extension and icon filters are each bound to a text-box
							// element in the same deferred way.
							return _txtName;
						}
					}
				},
				//Extension Argument
				new MVCViewArgument()
				{
					Name = "extension",
					Value = new MVCViewFormElementArgumentValue()
					{
						//Form element to search
						Element = () => 
						{
							return _txtExtension;
						}
					}
				},
				//Icon Argument
				new MVCViewArgument()
				{
					Name = "icon",
					Value = new MVCViewFormElementArgumentValue()
					{
						//Form element to search
						Element = () => 
						{
							return _txtIcon;
						}
					}
				},
				//Restricted Argument
				new MVCViewArgument()
				{
					Name = "restricted",
					Value = new MVCViewFormElementArgumentValue()
					{
						//Form element to search
						Element = () => 
						{
							// The restricted filter comes from a radio-button group rather than a
							// text box.
							return _rdbgRestricted;
						}
					}
				},
			});
		}
		
		
		
		
		
		
		/// <summary>
		/// Exposes the save-search popup key with no checks, so a null value passes through
		/// unchanged.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey {
			get
			{
				return this._saveSearchAjaxPopupModelKey;
			}
			set
			{
				this._saveSearchAjaxPopupModelKey = value;
			}
		}
		#endregion
		
		#region Bread Crumb
		/// <summary>
		/// The breadcrumb is created only when the field is null, so repeated calls reuse the first
		/// instance and do not add the label again.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if(this._breadcrumb == null)
			{
				this._breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
				// The label is constructed with a screen-scoped key, while its visible text is
				// assigned separately below.
				MVCViewLabel lblPageLabel = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.BreadCrumb")
				{ 
					Controller = this, 
					CssClass = "BreadCrumbLabel"
				};
				// Sets the label's displayed text to a fixed English caption.
				lblPageLabel.Text = new StringValueWrapper("File Extension Bulk Action");
				this._breadcrumb._list.Add(lblPageLabel);
				// Publishes the breadcrumb under the breadcrumbKey entry so the view can render
				// it.
				this.ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		#endregion
		
		#region BreadCrumb
		/// <summary>
		/// Available screen codes to display on BreadCrumb
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built on the first call and then cached. It holds a single code, the
			// FileExtensionManagement screen, so that screen may appear on this screen's
			// breadcrumb. Every call returns the same list instance, so callers that modify it
			// change the cached list.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("CommonLibrary.Documents.FileExtensionManagement");
			}
			return availableScreenCodes;
		}
		#endregion
		
		#region Screen Structure Methods
		/// <summary>
		/// Builds the form once; later calls see a non-null _frmMainForm and do nothing, including
		/// not adding the key-press trigger again.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(this._frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null){Controller = this, Id="frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This must run before the Add below, because it is what assigns _tblMainTable;
				// otherwise the form's child would be null.
				InitializeMainTableElement();
    			_frmMainForm.ChildElements.Add(this._tblMainTable);
				// The form is stored in ViewData under its element id so the view can retrieve it.
				this.ViewData["frmMainForm"] = _frmMainForm;
 
				// Pressing Enter inside the form fires the element whose id GetId derives from
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		#endregion
	}
}
