/*
 * Builds, for each request, the view-element tree of a screen that lists contract documents, each
 * row showing a description and a confidentiality checkbox, and handles the screen's MVC actions.
 * InitializeElements starts at the main form. Each Initialize*Element method creates its element
 * only while its field is null, sets the parent link and triggers, and calls its children's
 * initializers before adding them, so the fields act as a shared cache that CleanElements resets.
 * Index, Save and AdministrativeModeApplySelection share one guard: a credit check, a before
 * meta-action, the virtual *Internal method, an after meta-action, then a credit record on
 * success. Index loads data through InitModelInternal and FillModel from a documents service call,
 * while grid paging is passed to the abstract ContractDocumentsGridGoToPageInternal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
     /// <summary>
     /// Generated base class of ContractDocumentsConfidentialityManagementController that encapsulates
     /// manipulation of UI ContractDocumentsConfidentialityManagement.
     /// </summary>
     public abstract partial class ContractDocumentsConfidentialityManagementControllerGenerated : AlneDexMVCControllerBase<ContractDocumentsConfidentialityManagementModel>
     {


        /// <summary>
        /// Area and controller names feed the postback triggers of the Save buttons and both grid
        /// paginators, so renaming either changes where those requests go.
        /// </summary>
        private const string AREA_NAME ="Documents";

        private const string CONTROLLER_NAME ="ContractDocumentsConfidentialityManagement";

        /// <summary>
        /// Returned by ViewName and passed to every View(...) call in the actions below, so all
        /// paths render the same view.
        /// </summary>
        private const string VIEW_NAME ="ContractDocumentsConfidentialityManagement";

        /// <summary>
        /// Stays null until ContractDocumentsGridGoToPage copies the posted perspective here.
        /// CreateModel passes it on unchanged, null included, while Index turns null into the
        /// Default perspective.
        /// </summary>
        private ContractDocumentsConfidentialityManagementPerspectiveEnum? _currentPerspective=null;

		/// <summary>
		/// Root of the element tree. Each element field below stays null until its initializer
		/// runs, and a non-null field makes that initializer a no-op.
		/// </summary>
		protected MVCViewForm _frmMainForm;

		protected MVCViewTable _frmMainFormTblHeaderTable;

		protected MVCViewTableRow _frmMainFormTblHeaderTableTrRow0;

		protected MVCViewTableCell _frmMainFormTblHeaderTableTrRow0TdCell1;

		/// <summary>
		/// Header toolbar. Its Selected delegate and DefaultSelected are copied into
		/// _tbToolBarPlaceHolder, so both toolbars report the same selection.
		/// </summary>
		protected MVCViewToolBarWidget<MainToolBarEnum> _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar;

		protected MVCViewButton _btnSaveTop;

		protected MVCViewButton _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop;

		protected MVCViewButton _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp;

		protected MVCViewTableRow _frmMainFormTblHeaderTableTrAdministrativeModeRow;

		protected MVCViewTableCell _frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell;

		/// <summary>
		/// Embedded admin-mode selector. It is created lazily, either by its cell initializer or by
		/// GetInAdminModeSelectorController.
		/// </summary>
		protected MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ContractDocumentsConfidentialityManagementModel> _frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector;

		protected MVCViewTableRow _frmMainFormTblHeaderTableTrRow1;

		protected MVCViewTableCell _frmMainFormTblHeaderTableTrRow1TdCell1;

		protected MVCViewTable _frmMainFormTblHeaderTableTrRow1TdCell1TblTable;

		protected MVCViewTableRow _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0;

		protected MVCViewTableCell _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1;

		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar;

		protected MVCViewButton _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp;

		protected MVCViewLink _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack;

		protected MVCViewTable _frmMainFormTblMainContent;

		protected MVCViewTableRow _frmMainFormTblMainContentTrContractDocumentsRow;

		protected MVCViewTableCell _frmMainFormTblMainContentTrContractDocumentsRowTdContractDocumentsCell;

		protected MVCViewFieldSet _fdsContractDocumentsGen;

		/// <summary>
		/// Document grid. Its rows are built per model item by the row creator set up in
		/// InitializeContractDocumentsGridGenElement.
		/// </summary>
		protected MVCViewGrid _grdContractDocumentsGridGen;

		protected MVCViewTableRow _frmMainFormTblMainContentTrRow2;

		protected MVCViewTableCell _frmMainFormTblMainContentTrRow2TdCell1;

		/// <summary>
		/// Bottom toolbar with its own Save, Cancel and Close buttons. Its ids differ from the
		/// header toolbar's, but it reuses the same sentence codes and actions.
		/// </summary>
		protected MVCViewToolBarWidget<MainToolBarEnum> _tbToolBarPlaceHolder;

		protected MVCViewButton _tbToolBarPlaceHolderBtnSaveTop;

		protected MVCViewButton _tbToolBarPlaceHolderBtnCancelTop;

		protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;

		/// <summary>
		/// Items of both MainToolBar widgets. SaveTop is given as DefaultSelected.
		/// </summary>
		protected enum MainToolBarEnum
		{
            SaveTop,
CancelTop,
ClosePopUp        }

		/// <summary>
		/// Items of the Back/Close toolbar in the second header row. Back is given as
		/// DefaultSelected.
		/// </summary>
		protected enum ToolBarEnum
		{
            Back,
ClosePopUp        }

        /// <summary>
        /// Filled on the first call to BreadCrumbAvailabledScreenCodes and reused afterwards.
        /// </summary>
        private List<string> availableScreenCodes;

		/// <summary>
		/// The base version reports no selection (null). Both the header toolbar and the
		/// placeholder toolbar call it through the same Selected delegate, so one override changes
		/// both.
		/// </summary>
		protected virtual MainToolBarEnum? GetMainToolBarSelectedItem()
		{
			MainToolBarEnum? result = null;

			return result;
		}

		/// <summary>
		/// Selection source for the Back/Close toolbar only. It returns null unless overridden.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			ToolBarEnum? result = null;

			return result;
		}

		 /// <summary>
		 /// The same release string is written as a literal in the toolbar widgets and in the
		 /// CreditViewAction calls, so a change here does not reach those places.
		 /// </summary>
		 public override string ReleaseName
        {
            get
            {
                return "CommonLibrary";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// This code is also the default AdministrativeModeSubmitActionScreenCode and the prefix of
        /// every credit-record name. For example, Save records
        /// "CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.ContractDocumentsConfidentialityManagement.Save".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Documents.ContractDocumentsConfidentialityManagement";
            }

        }

        /// <summary>
        /// Inicialize Breadcrumb element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Built once per controller instance, because later calls find _breadcrumb set and do
            // nothing.
            if(_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null)
				{

					 Id = "breadcrumb",
					 Controller= this,
					_list = new List<MVCViewElement>(),
				};

				// Items go into _list in the order added: first this label for the current screen,
				// then the link back to the work area.
				var _cItem0 = new MVCViewLabel("CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.BreadCrumb") 
				{
					Controller= this,
					CssClass= "BreadCrumbLabel",
					Text = new StringValueWrapper("Contract Documents Confidentiality Management"),
				};
				_breadcrumb._list.Add(_cItem0);


				// Clicking this link runs the trigger added below, which redirects to the Index
				// action of the WorkArea controller in the Common area of another release.
				var _cItem1 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") 
				{
					Controller= this,
					Text = new StringValueWrapper(" Work Area"),
					CssClass= "BreadCrumbLink",
				};
				_breadcrumb._list.Add(_cItem1);


					_cItem1.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = "Index",
						AreaName = "Common",
						ControllerName = "WorkArea",
						ReleaseName = "Marketplace",
					});
				// The linked screen's code is recorded here. It matches the single entry returned
				// by BreadCrumbAvailabledScreenCodes.
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				// The view reads the breadcrumb from ViewData under this key.
				this.ViewData["breadcrumbKey"] = _breadcrumb;

			}
        }
        /// <summary>
        /// Get BreadCrumb availabled screen codes.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means every caller gets the same list instance, so an entry a caller
            // adds appears in later results too.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }

            return availableScreenCodes;
        }

        /// <summary>
		/// Inicialize MainForm element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
			// Children are initialized and added in this fixed order: header table, then main
			// content. The placeholder toolbar in the main content copies values from the header
			// toolbar, so that toolbar has to exist first.
			if(_frmMainForm == null)
            {
				_frmMainForm = new MVCViewForm(null)
				{

					 Controller= this,
					 Id = @"frmMainForm",
					 ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element MainFormHeaderTable
				InitializeMainFormHeaderTableElement();
				// The child initializer has to run before Add, because Add reads the field that
				// the initializer sets.
				_frmMainForm.ChildElements.Add(_frmMainFormTblHeaderTable);


				// Initializing child element MainFormMainContent
				InitializeMainFormMainContentElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);

                // The view finds the form tree under this ViewData key. The entry is written only
                // when the form is first built.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTable element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableElement()
        {
			// The header table gets three rows in order: the main toolbar row, the admin-mode row
			// (shown only in one admin mode), and the Back/Close toolbar row.
			if(_frmMainFormTblHeaderTable == null)
            {
				// ParentElement takes _frmMainForm as it is now. If this is called before
				// InitializeMainFormElement, the table is created with a null parent and keeps it.
				_frmMainFormTblHeaderTable = new MVCViewTable(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable",
					CssClass= "Form",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element MainFormHeaderTableRow0
				InitializeMainFormHeaderTableRow0Element();
				_frmMainFormTblHeaderTable.ChildElements.Add(_frmMainFormTblHeaderTableTrRow0);


				// Initializing child element MainFormHeaderTableAdministrativeModeRow
				InitializeMainFormHeaderTableAdministrativeModeRowElement();
				_frmMainFormTblHeaderTable.ChildElements.Add(_frmMainFormTblHeaderTableTrAdministrativeModeRow);


				// Initializing child element MainFormHeaderTableRow1
				InitializeMainFormHeaderTableRow1Element();
				_frmMainFormTblHeaderTable.ChildElements.Add(_frmMainFormTblHeaderTableTrRow1);

            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTableRow0 element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Element()
        {
			if(_frmMainFormTblHeaderTableTrRow0 == null)
            {
				_frmMainFormTblHeaderTableTrRow0 = new MVCViewTableRow(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow0",
					ParentElement = _frmMainFormTblHeaderTable,
				};


				// Rows hold their cells in Cells rather than ChildElements, so the collection is
				// created here before the cell is added.
				_frmMainFormTblHeaderTableTrRow0.Cells = new MVCViewTableCellCollection();
				// Initializing child element frmMainForm_tblHeaderTable_trRow0_tdCell1
				InitializeMainFormHeaderTableRow0Cell1Element();
				_frmMainFormTblHeaderTableTrRow0.Cells.Add(_frmMainFormTblHeaderTableTrRow0TdCell1);


            }
		}


		/// <summary>
        /// Inicialize MainFormHeaderTableRow0Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1Element()
        {
			if(_frmMainFormTblHeaderTableTrRow0TdCell1 == null)
            {
				_frmMainFormTblHeaderTableTrRow0TdCell1 = new MVCViewTableCell(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow0_tdCell1",
					ParentElement = _frmMainFormTblHeaderTableTrRow0,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element MainFormHeaderTableRow0Cell1MainToolBar
				InitializeMainFormHeaderTableRow0Cell1MainToolBarElement();
				_frmMainFormTblHeaderTableTrRow0TdCell1.ChildElements.Add(_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar);

            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTableRow0Cell1MainToolBar element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1MainToolBarElement()
        {
			// The buttons go into RightElements in the order Save, Cancel, Close.
			// OnPageToolBarInitialize runs last, so the hook sees the finished toolbar.
			if(_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar == null)
            {
				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar = new MVCViewToolBarWidget<MainToolBarEnum>(@"")
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar",
					ParentElement = _frmMainFormTblHeaderTableTrRow0TdCell1,
					DefaultSelected = MainToolBarEnum.SaveTop,
					Selected = () => GetMainToolBarSelectedItem(),
					ReleaseName = "CommonLibrary",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};


				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.RightElements = new MVCViewElementCollection();
				// Initializing child element frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnSaveTop
				InitializeSaveTopElement();
				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.RightElements.Add(_btnSaveTop);


				// Initializing child element frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop
				InitializeMainFormHeaderTableRow0Cell1MainToolBarCancelTopElement();
				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.RightElements.Add(_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop);


				// Initializing child element frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp
				InitializeMainFormHeaderTableRow0Cell1MainToolBarClosePopUpElement();
				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.RightElements.Add(_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp);


                // The hook also runs for the Back/Close toolbar and for the placeholder toolbar,
                // so an override gets three calls when the full tree is built.
                OnPageToolBarInitialize(_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar);
            }
		}


		/// <summary>
        /// Inicialize SaveTop element.
        /// </summary>
        public virtual void InitializeSaveTopElement()
        {
			// One wrapper, valueToSave, is shared by HelpText, Title and Text, so all three show
			// "Save".
			if(_btnSaveTop == null)
            {
			var valueToSave = new StringValueWrapper("Save");
				_btnSaveTop = new MVCViewButton(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.btnSaveTop")
				{
					Controller= this,
					Id = @"btnSaveTop",
					CssClass= "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar,
					HelpText = valueToSave,
					Title = valueToSave,
					Text = valueToSave
				};
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty code, and a value with no content becomes an
                // empty string. For example, values "A" and an unset one give two entries with
                // values "A" and "". The list is stored as the data-sentencevalues HTML attribute.
                if (_btnSaveTop.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = _btnSaveTop.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnSaveTop.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


				// Posts the form by Ajax to this controller's Save action. BypassFormSubmit is
				// false, so the form data is sent, and BlockForm is true, so the form is blocked
				// while the request runs.
				_btnSaveTop.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
						AreaName=this.AreaName,
					ControllerName=this.ControllerName,
					BypassFormSubmit=false,
					ActionName="Save",
					UseAjax=true,
					BlockForm=true,
				});


				// Ties the button to the service action name
				// "ContractDocumentsConfidentialityManagement.Save", the same name that Save
				// checks with HasCreditsToPerformAction.
				GetServiceActionConfiguration(new string[] { "ContractDocumentsConfidentialityManagement.Save" }, _btnSaveTop);

            }
		}

		/// <summary>
        /// Inicialize btnCancelTop element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1MainToolBarCancelTopElement()
        {
			// Unlike Save, this button has no CssClass. Its click redirects to the work area
			// without posting the form, so unsaved checkbox changes are not sent.
			if(_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop == null)
            {
			var valueToSave = new StringValueWrapper("Cancel");
				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop = new MVCViewButton(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop")
				{
					Controller= this,
					Id = @"frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop",
					ParentElement = _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar,
					HelpText = valueToSave,
					Title = valueToSave,
					Text = valueToSave
				};
                if (_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


				// No ReleaseName is set on this redirect, unlike the breadcrumb link that points
				// to the same area, controller and action.
				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
						AreaName= "Common",
					ControllerName="WorkArea",
					ActionName="Index",
				});
				GetServiceActionConfiguration(new string[] { "WorkArea.Index" }, _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop);

            }
		}


		/// <summary>
        /// Inicialize btnClosePopUp element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1MainToolBarClosePopUpElement()
        {
			// The visibility delegate is evaluated when the value is read, not here. The ||
			// operator short-circuits, so IsSupportController is read only when the popup flag is
			// false.
			if(_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp == null)
            {
				var valueClose = new StringValueWrapper("Close");
				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp = new MVCViewButton(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp")
				{
					Controller= this,
					Id = "frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar,
					HelpText = valueClose,
					Title = valueClose,
					Text = valueClose
				};
                if (_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


				// The click calls the client-side function CloseModalSupportView and makes no
				// request to the server.
				_frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName="CloseModalSupportView",
				});
            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTableAdministrativeModeRow element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableAdministrativeModeRowElement()
        {
			// The row is shown only when the current user's AdministratorMode equals
			// HIDEDOCUMENTS. The delegate reads the user context on each evaluation, so the row
			// can appear or disappear without the tree being rebuilt.
			if(_frmMainFormTblHeaderTableTrAdministrativeModeRow == null)
            {
				_frmMainFormTblHeaderTableTrAdministrativeModeRow = new MVCViewTableRow(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trAdministrativeModeRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => (CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.HIDEDOCUMENTS)),
					ParentElement = _frmMainFormTblHeaderTable,
				};


				_frmMainFormTblHeaderTableTrAdministrativeModeRow.Cells = new MVCViewTableCellCollection();
				// Initializing child element frmMainForm_tblHeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell
				InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellElement();
				_frmMainFormTblHeaderTableTrAdministrativeModeRow.Cells.Add(_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell);


            }
		}


		/// <summary>
        /// Inicialize MainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCell element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellElement()
        {
			// The cell spans three columns so the embedded selector takes the full width of the
			// row.
			if(_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell == null)
            {
				_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell = new MVCViewTableCell(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell",
					ParentElement = _frmMainFormTblHeaderTableTrAdministrativeModeRow,
					ColumnSpan = new IntValueWrapper(3),
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element incInAdminModeSelector
				InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellInAdminModeSelectorElement();
				_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell.ChildElements.Add(_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector);

				_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell.ColumnSpan = new IntValueWrapper(3);
            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCell element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellInAdminModeSelectorElement()
        {
			// The include embeds the admin-mode selector controller, with this screen's model type
			// as the host model. RenderElementId points it at "MainForm".
			if(_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector == null)
            {
				_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector = new MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ContractDocumentsConfidentialityManagementModel>(@"")
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell_incInAdminModeSelector",
					Name = @"frmMainForm_tblHeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell_incInAdminModeSelector",
					ParentElement = _frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell,
					RenderElementId = "MainForm",
				};

				// The model creator receives this.Model as it stands when the include is first
				// created. The include is cached, so a later Model assignment is not passed to it
				// again.
				_frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.ModelCreator = new ContractDocumentsConfidentialityManagementInAdminModeSelectorModelCreator(this.Model);
            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTableRow1 element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Element()
        {
			// Second header row. It holds a nested table whose only cell carries the Back/Close
			// toolbar.
			if(_frmMainFormTblHeaderTableTrRow1 == null)
            {
				_frmMainFormTblHeaderTableTrRow1 = new MVCViewTableRow(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow1",
					ParentElement = _frmMainFormTblHeaderTable,
				};


				_frmMainFormTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Initializing child element frmMainForm_tblHeaderTable_trRow1_tdCell1
				InitializeMainFormHeaderTableRow1Cell1Element();
				_frmMainFormTblHeaderTableTrRow1.Cells.Add(_frmMainFormTblHeaderTableTrRow1TdCell1);


            }
		}


		/// <summary>
        /// Inicialize MainFormHeaderTableRow1Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1Element()
        {
			if(_frmMainFormTblHeaderTableTrRow1TdCell1 == null)
            {
				_frmMainFormTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblHeaderTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element MainFormHeaderTableRow1Cell1Table
				InitializeMainFormHeaderTableRow1Cell1TableElement();
				_frmMainFormTblHeaderTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTable);

            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTableRow1Cell1Table element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableElement()
        {
			// The nested table uses the "Form" CSS class, like the outer header table and the main
			// content table.
			if(_frmMainFormTblHeaderTableTrRow1TdCell1TblTable == null)
            {
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTable = new MVCViewTable(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable",
					CssClass= "Form",
					ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element MainFormHeaderTableRow1Cell1TableRow0
				InitializeMainFormHeaderTableRow1Cell1TableRow0Element();
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTable.ChildElements.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0);

            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTableRow1Cell1TableRow0 element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableRow0Element()
        {
			if(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0 == null)
            {
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0 = new MVCViewTableRow(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0",
					ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1TblTable,
				};


				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0.Cells = new MVCViewTableCellCollection();
				// Initializing child element frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1
				InitializeMainFormHeaderTableRow1Cell1TableRow0Cell1Element();
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0.Cells.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1);


            }
		}


		/// <summary>
        /// Inicialize MainFormHeaderTableRow1Cell1TableRow0Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableRow0Cell1Element()
        {
			if(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1 == null)
            {
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1 = new MVCViewTableCell(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1",
					ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element MainFormHeaderTableRow1Cell1TableRow0Cell1ToolBar
				InitializeMainFormHeaderTableRow1Cell1TableRow0Cell1ToolBarElement();
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1.ChildElements.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar);

            }
		}

		/// <summary>
        /// Inicialize MainFormHeaderTableRow1Cell1TableRow0Cell1ToolBar element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableRow0Cell1ToolBarElement()
        {
			// The Back link sits in LeftElements and the Close button in RightElements. An inline
			// script is added between them as an instruction.
			if(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar == null)
            {
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(@"")
				{

					 Controller= this,
					 Id = @"frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1_tbToolBar",
					ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1,
					DefaultSelected = ToolBarEnum.Back,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "CommonLibrary",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};


				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				// Initializing child element frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1_tbToolBar_btnBack
				InitializeMainFormHeaderTableRow1Cell1TableRow0Cell1ToolBarBackElement();
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack);


				// The script hides the Back link when the browser history has one entry, which
				// means there is no page to go back to. It selects the link by its Id, so renaming
				// that Id in the Back link initializer silently disables the script.
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = @"<script> if(history.length == 1) $('#frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1_tbToolBar_lnkBack').hide(); </script>",
				});
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				// Initializing child element frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1_tbToolBar_btnClosePopUp
				InitializeMainFormHeaderTableRow1Cell1TableRow0Cell1ToolBarClosePopUpElement();
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar.RightElements.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp);


                OnPageToolBarInitialize(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar);
            }
		}


		/// <summary>
        /// Inicialize btnClosePopUp element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableRow0Cell1ToolBarClosePopUpElement()
        {
			// Uses the same visibility rule as the header Close button: the popup flag, or a
			// support controller.
			if(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp == null)
            {
				var valueClose = new StringValueWrapper("Close");
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp = new MVCViewButton(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller= this,
					Id = "frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar,
					HelpText = valueClose,
					Title = valueClose,
					Text = valueClose
				};
                if (_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName="CloseModalSupportView",
				});
            }
		}


		/// <summary>
        /// Inicialize btnBack element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableRow0Cell1ToolBarBackElement()
        {
			// The Back link's Text is a builder wrapper holding one "Back" value, and
			// OpenInNewWindow always evaluates to false.
			if(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack == null)
            {
			var valueBack = new StringValueWrapper("Back");
				_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack = new MVCViewLink(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.nullBrowser")
				{
					Controller= this,
					Id = @"frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow0_tdCell1_tbToolBar_lnkBack",
					CssClass= "LinkBack",
					ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar,
					HelpText = valueBack,
					Title = valueBack,
					Text = new StringBuilderValueWrapper()
					{ Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
						new StringValueWrapper("Back")
						, })},
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
				};

                if (_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger is chosen once, when the link is created. If
                // PreviousContextUrl is non-null then, clicking goes to it, and the Referer
                // delegate reads the current URL at run time. If it is null, an all-options
                // redirect is used, and setting the URL later does not switch the trigger until
                // CleanElements clears the cached link.
                if (this.Model.PreviousContextUrl != null) {
					_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
					{
					Controller = this,
						Referer = () => this.Model.PreviousContextUrl
					});
                } else {
					_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger()
					{
					});
                }
            }
		}

		/// <summary>
        /// Inicialize MainFormMainContent element.
        /// </summary>
        public virtual void InitializeMainFormMainContentElement()
        {
			// Main content has two rows: the document grid, then the row holding the bottom
			// placeholder toolbar.
			if(_frmMainFormTblMainContent == null)
            {
				_frmMainFormTblMainContent = new MVCViewTable(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblMainContent",
					CssClass= "Form",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element MainFormMainContentContractDocumentsRow
				InitializeMainFormMainContentContractDocumentsRowElement();
				_frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrContractDocumentsRow);


				// Initializing child element MainForm_tblMainContent_trRow2
				InitializeMainFormMainContentRow2Element();
				_frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow2);

            }
		}

		/// <summary>
        /// Inicialize MainFormMainContentContractDocumentsRow element.
        /// </summary>
        public virtual void InitializeMainFormMainContentContractDocumentsRowElement()
        {
			if(_frmMainFormTblMainContentTrContractDocumentsRow == null)
            {
				_frmMainFormTblMainContentTrContractDocumentsRow = new MVCViewTableRow(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblMainContent_trContractDocumentsRow",
					ParentElement = _frmMainFormTblMainContent,
				};


				_frmMainFormTblMainContentTrContractDocumentsRow.Cells = new MVCViewTableCellCollection();
				// Initializing child element frmMainForm_tblMainContent_trContractDocumentsRow_tdContractDocumentsCell
				InitializeMainFormMainContentContractDocumentsRowContractDocumentsCellElement();
				_frmMainFormTblMainContentTrContractDocumentsRow.Cells.Add(_frmMainFormTblMainContentTrContractDocumentsRowTdContractDocumentsCell);


            }
		}


		/// <summary>
        /// Inicialize MainFormMainContentContractDocumentsRowContractDocumentsCell element.
        /// </summary>
        public virtual void InitializeMainFormMainContentContractDocumentsRowContractDocumentsCellElement()
        {
			if(_frmMainFormTblMainContentTrContractDocumentsRowTdContractDocumentsCell == null)
            {
				_frmMainFormTblMainContentTrContractDocumentsRowTdContractDocumentsCell = new MVCViewTableCell(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblMainContent_trContractDocumentsRow_tdContractDocumentsCell",
					ParentElement = _frmMainFormTblMainContentTrContractDocumentsRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element contractDocumentsGen
				InitializeContractDocumentsGenElement();
				_frmMainFormTblMainContentTrContractDocumentsRowTdContractDocumentsCell.ChildElements.Add(_fdsContractDocumentsGen);

            }
		}

		/// <summary>
        /// Inicialize contractDocumentsGen element.
        /// </summary>
        public virtual void InitializeContractDocumentsGenElement()
        {
			// The fieldset's Legend, Title and HelpText all show "Contract Documents".
			// SentenceCode names the help-text sentence for this element.
			if(_fdsContractDocumentsGen == null)
            {
			var valueToSave = new StringValueWrapper("Contract Documents");
				_fdsContractDocumentsGen = new MVCViewFieldSet(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.fdsContractDocumentsGen")
				{
					Controller= this,
					Id = @"fdsContractDocumentsGen",
					CssClass= "Form",
					ParentElement = _frmMainFormTblMainContentTrContractDocumentsRowTdContractDocumentsCell,
					HelpText = valueToSave,
					Title = valueToSave,
					Legend = valueToSave,
					SentenceCode="CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.fdsContractDocumentsGen.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element contractDocumentsGridGen
				InitializeContractDocumentsGridGenElement();
				_fdsContractDocumentsGen.ChildElements.Add(_grdContractDocumentsGridGen);

            }
		}

		/// <summary>
        /// Inicialize contractDocumentsGridGen element.
        /// </summary>
        public virtual void InitializeContractDocumentsGridGenElement()
        {
			// The row-creator variable is local and starts null, so each time the grid is first
			// built, a new creator is made from the lambda below.
			MVCViewGridRowCreator<DocumentModelValueNode> gridContractDocumentsCreatorGen = null;
			if(_grdContractDocumentsGridGen == null)
            {
			var valueToSave = new StringValueWrapper("");
				// ValueNode is a lambda, so the grid reads Model.ContractDocuments when it needs
				// it rather than holding the node captured now.
				_grdContractDocumentsGridGen = new MVCViewGrid(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.grdContractDocumentsGridGen")
				{
					Controller= this,
					Id = @"grdContractDocumentsGridGen",
					ValueNode = () => Model.ContractDocuments,
					ParentElement = _fdsContractDocumentsGen,
					HelpText = valueToSave,
					Title = valueToSave,
				};
				_grdContractDocumentsGridGen.TableCssClass="FenlalioGrid";
				_grdContractDocumentsGridGen.IsSelectable=false;

                // Paginators are added only when the collection value exists at build time. Both
                // are given the same child count and more-children flag, and both post to
                // ContractDocumentsGridGoToPage of this controller.
                if (this.Model.ContractDocuments.Value != null)
                {
					var paginator_numbered_00 = new MVCViewNumberedPaginatorGrid(Model.ContractDocuments.Value.ChildNodesCount, Model.ContractDocuments.Value.HasMoreChildNodes, _grdContractDocumentsGridGen);
						paginator_numbered_00.PostBackTrigger = new MVCViewElementPostBackTrigger();
						paginator_numbered_00.PostBackTrigger.AreaName = AREA_NAME;
						paginator_numbered_00.PostBackTrigger.ActionName = "ContractDocumentsGridGoToPage";
						paginator_numbered_00.PostBackTrigger.ControllerName = CONTROLLER_NAME;
					_grdContractDocumentsGridGen.Paginators.Add(paginator_numbered_00);
					var paginator_gradual_00 = new MVCViewGradualBindPaginatorGrid(Model.ContractDocuments.Value.ChildNodesCount, Model.ContractDocuments.Value.HasMoreChildNodes, _grdContractDocumentsGridGen);
						paginator_gradual_00.PostBackTrigger = new MVCViewElementPostBackTrigger();
						paginator_gradual_00.PostBackTrigger.AreaName = AREA_NAME;
						paginator_gradual_00.PostBackTrigger.ActionName = "ContractDocumentsGridGoToPage";
						paginator_gradual_00.PostBackTrigger.ControllerName = CONTROLLER_NAME;
					_grdContractDocumentsGridGen.Paginators.Add(paginator_gradual_00);

					// Of the two paginators, the gradual one is made active, and the numbered one
					// stays in Paginators.
					_grdContractDocumentsGridGen.ActivePaginator = paginator_gradual_00;

                }
                // The header ids set here are the values that each row column refers to through
                // HeaderId, so the two names have to change together.
                var grid_headercolumn_docDescription = new MVCViewGridHeaderColumn("CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.tdDocDescriptionGen@")
				{
					Id = @"grdContractDocumentsGridGen_thDocDescription",
					Text = new StringValueWrapper("Document Description"),
					DisplayOrderBy = false,
				};
				_grdContractDocumentsGridGen.HeaderColumns.Add(grid_headercolumn_docDescription);

                var grid_headercolumn_confidential = new MVCViewGridHeaderColumn("CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.tdConfidentialGen@")
				{
					Id = @"grdContractDocumentsGridGen_thConfidential",
					Text = new StringValueWrapper("Confidential?"),
					DisplayOrderBy = false,
				};
				_grdContractDocumentsGridGen.HeaderColumns.Add(grid_headercolumn_confidential);

                if(gridContractDocumentsCreatorGen == null)
                {
                    // The creator is called for each item with its row index. It builds one row
                    // with a description column and a confidentiality column, and their element
                    // ids end in that index. For example, row 2 gets "spnDocDescriptionSpanGen_2"
                    // and "chkConfidentialCheckBoxGen_2".
                    gridContractDocumentsCreatorGen = new MVCViewGridRowCreator<DocumentModelValueNode>((int rowIdxContractDocumentsGrid, DocumentModelValueNode item) =>
                    {
                        // Each row takes the grid's IsVisible wrapper object itself, so row
                        // visibility follows whatever that wrapper yields.
                        var rowContractDocumentsGrid = new MVCViewGridRow(_grdContractDocumentsGridGen, rowIdxContractDocumentsGrid, null)
                        {
                            Controller = this
                        , IsVisible = _grdContractDocumentsGridGen.IsVisible
                        };
                        var column_docDescription = new MVCViewGridColumn(rowContractDocumentsGrid, null)
                        {
                            Id = @"grdContractDocumentsGridGentd_thDocDescription"
                            , HeaderId = "grdContractDocumentsGridGen_thDocDescription"
                        };

                        rowContractDocumentsGrid.Columns.Add(column_docDescription);

                        // The span and checkbox are built by separate virtual methods, so a
                        // subclass can change one cell without rewriting the row creator.
                        var spanDocDescriptionGen = InitializeDocDescriptionSpanGenElement(column_docDescription, item, rowIdxContractDocumentsGrid);
                        column_docDescription.Elements.Add(spanDocDescriptionGen);


                        var column_confidential = new MVCViewGridColumn(rowContractDocumentsGrid, null)
                        {
                            Id = @"grdContractDocumentsGridGentd_thConfidential"
                            , HeaderId = "grdContractDocumentsGridGen_thConfidential"
                        };

                        rowContractDocumentsGrid.Columns.Add(column_confidential);

                        var chkConfidentialCheckBoxGen = InitializeConfidentialCheckBoxGenElement(column_confidential, item, rowIdxContractDocumentsGrid);
                        column_confidential.Elements.Add(chkConfidentialCheckBoxGen);

                        return rowContractDocumentsGrid;
                    });
                }
				// The rows creator pairs the model's collection node with the per-item creator
				// above. The collection node is read here, when the grid is built.
				_grdContractDocumentsGridGen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(this.Model.ContractDocuments, gridContractDocumentsCreatorGen);
                // A node identifier named after the grid id is attached only when the collection
                // node exists and is enabled. A disabled node is left without one.
                if (!object.ReferenceEquals(this.Model.ContractDocuments, null) && this.Model.ContractDocuments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdContractDocuments = new MVCViewElementNodeIdentifier(this.Model.ContractDocuments);
                    nodeIdContractDocuments.Name = "grdContractDocumentsGridGen";
                    this.Model.ContractDocuments.NodeId = nodeIdContractDocuments;
                }
            }
		}

		/// <summary>
        /// Inicialize DocDescriptionSpanGen element.
        /// </summary>
        public virtual MVCViewSpan InitializeDocDescriptionSpanGenElement(MVCViewElement docDescriptionColumn, DocumentModelValueNode item, int rowIdxContractDocumentsGrid)
        {
            // ValueNode reads item.Value.Description lazily. Text is filled only when the item has
            // a value and its Description has a value; otherwise it is null. For example, a
            // document without a description gives a span with null Text.
            var spnDocDescriptionSpanGen = new MVCViewSpan(null)
            {
                Controller = this
                , Id = $"spnDocDescriptionSpanGen_{rowIdxContractDocumentsGrid}"
                , ValueNode = () => item.Value.Description
                , ParentElement = docDescriptionColumn
                , Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null
            };

                if (spnDocDescriptionSpanGen.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = spnDocDescriptionSpanGen.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    spnDocDescriptionSpanGen.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			
                // The identifier's Name equals the span's row-indexed Id. Items without a value,
                // or with a null or disabled Description, get no identifier.
                if (item.HasValue && !object.ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdDocDescriptionSpanGen = new MVCViewElementNodeIdentifier(item.Value.Description);
                    nodeIdDocDescriptionSpanGen.Name = $"spnDocDescriptionSpanGen_{rowIdxContractDocumentsGrid}";
                    item.Value.Description.NodeId = nodeIdDocDescriptionSpanGen;
                }

            return spnDocDescriptionSpanGen;
        }


		/// <summary>
        /// Inicialize ConfidentialCheckBoxGen element.
        /// </summary>
        public virtual MVCViewCheckBox InitializeConfidentialCheckBoxGenElement(MVCViewElement confidentialColumn, DocumentModelValueNode item, int rowIdxContractDocumentsGrid)
        {
            // Id and Name both carry the row index, so each row's checkbox posts under its own
            // form key, for example "chkConfidentialCheckBoxGen_0" for the first row. HelpText and
            // Title are empty.
            var _confidentialCheckBoxGenValueToSave = new StringValueWrapper("");
            MVCViewCheckBox chkConfidentialCheckBoxGen = new MVCViewCheckBox(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.chkConfidentialCheckBoxGen@")
			{
                    Controller= this,
                    Id = $"chkConfidentialCheckBoxGen_{rowIdxContractDocumentsGrid}",
                    Name = $"chkConfidentialCheckBoxGen_{rowIdxContractDocumentsGrid}",
                    ValueNode = () => item.Value.IsConfidential,
                    ParentElement = confidentialColumn,
                    HelpText = _confidentialCheckBoxGenValueToSave,
                    Title = _confidentialCheckBoxGenValueToSave,
            };


                // Gives IsConfidential an identifier whose name matches the checkbox Name, but
                // only for items with a value whose IsConfidential is non-null and enabled.
                if (item.HasValue && !object.ReferenceEquals(item.Value.IsConfidential, null) && item.Value.IsConfidential.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdConfidentialCheckBoxGen = new MVCViewElementNodeIdentifier(item.Value.IsConfidential);
                    nodeIdConfidentialCheckBoxGen.Name = $"chkConfidentialCheckBoxGen_{rowIdxContractDocumentsGrid}";
                    item.Value.IsConfidential.NodeId = nodeIdConfidentialCheckBoxGen;
                }

            return chkConfidentialCheckBoxGen;
        }


		/// <summary>
        /// Inicialize MainFormMainContentRow2 element.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow2Element()
        {
			// Last row of the main content. Its single cell holds the bottom toolbar.
			if(_frmMainFormTblMainContentTrRow2 == null)
            {
				_frmMainFormTblMainContentTrRow2 = new MVCViewTableRow(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblMainContent_trRow2",
					ParentElement = _frmMainFormTblMainContent,
				};


				_frmMainFormTblMainContentTrRow2.Cells = new MVCViewTableCellCollection();
				// Initializing child element frmMainForm_tblMainContent_trRow2_tdCell1
				InitializeMainFormMainContentRow2Cell1Element();
				_frmMainFormTblMainContentTrRow2.Cells.Add(_frmMainFormTblMainContentTrRow2TdCell1);


            }
		}


		/// <summary>
        /// Inicialize MainFormMainContentRow2Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow2Cell1Element()
        {
			if(_frmMainFormTblMainContentTrRow2TdCell1 == null)
            {
				_frmMainFormTblMainContentTrRow2TdCell1 = new MVCViewTableCell(null)
				{

					 Controller= this,
					 Id = @"frmMainForm_tblMainContent_trRow2_tdCell1",
					ParentElement = _frmMainFormTblMainContentTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Initializing child element MainFormMainContentRow2Cell1ToolBarPlaceHolder
				InitializeToolBarPlaceHolderElement();
				_frmMainFormTblMainContentTrRow2TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);

            }
		}

		/// <summary>
        /// Inicialize MainFormMainContentRow2Cell1ToolBarPlaceHolder element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
			// Copies DefaultSelected and Selected from the header toolbar field. That field must
			// already be set, or this line throws. InitializeMainFormElement ensures it by
			// building the header table before the main content.
			if(_tbToolBarPlaceHolder == null)
            {
				_tbToolBarPlaceHolder = new MVCViewToolBarWidget<MainToolBarEnum>(@"")
				{

					 Controller= this,
					 Id = @"tbToolBarPlaceHolder",
					CssClass= "ToolBarPlaceHolder",
					ParentElement = _frmMainFormTblMainContentTrRow2TdCell1,
					DefaultSelected = _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.DefaultSelected,
					Selected = _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.Selected,
					ReleaseName = "CommonLibrary",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};


				_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				// Initializing child element tbToolBarPlaceHolder_btnSaveTop
				InitializeToolBarPlaceHolderSaveTopElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSaveTop);


				// Initializing child element tbToolBarPlaceHolder_btnCancelTop
				InitializeToolBarPlaceHolderCancelTopElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCancelTop);


				// Initializing child element tbToolBarPlaceHolder_btnClosePopUp
				InitializeToolBarPlaceHolderClosePopUpElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);


                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
		}


		/// <summary>
        /// Inicialize SaveTop element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveTopElement()
        {
			// Shares the header Save button's sentence code and Save postback but has its own Id
			// and no Title.
			if(_tbToolBarPlaceHolderBtnSaveTop == null)
            {
			var valueToSave = new StringValueWrapper("Save");
				_tbToolBarPlaceHolderBtnSaveTop = new MVCViewButton(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.btnSaveTop")
				{
					Controller= this,
					Id = @"tbToolBarPlaceHolder_btnSaveTop",
					CssClass= "btn btn-secondary btn-sm",
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = valueToSave,
					Text = valueToSave
				};
                if (_tbToolBarPlaceHolderBtnSaveTop.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = _tbToolBarPlaceHolderBtnSaveTop.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceHolderBtnSaveTop.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


				_tbToolBarPlaceHolderBtnSaveTop.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
						AreaName=this.AreaName,
					ControllerName=this.ControllerName,
					BypassFormSubmit=false,
					ActionName="Save",
					UseAjax=true,
					BlockForm=true,
				});


				// Same service action name as the header Save button, so both buttons fall under
				// the same action configuration.
				GetServiceActionConfiguration(new string[] { "ContractDocumentsConfidentialityManagement.Save" }, _tbToolBarPlaceHolderBtnSaveTop);

            }
		}

		/// <summary>
        /// Inicialize btnCancelTop element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCancelTopElement()
        {
			if(_tbToolBarPlaceHolderBtnCancelTop == null)
            {
			var valueToSave = new StringValueWrapper("Cancel");
				// The sentence code is the header Cancel button's, so both Cancel buttons share
				// their text configuration.
				_tbToolBarPlaceHolderBtnCancelTop = new MVCViewButton(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop")
				{
					Controller= this,
					Id = @"tbToolBarPlaceHolder_btnCancelTop",
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = valueToSave,
					Text = valueToSave
				};
                if (_tbToolBarPlaceHolderBtnCancelTop.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = _tbToolBarPlaceHolderBtnCancelTop.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceHolderBtnCancelTop.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


				_tbToolBarPlaceHolderBtnCancelTop.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
						AreaName= "Common",
					ControllerName="WorkArea",
					ActionName="Index",
				});
				GetServiceActionConfiguration(new string[] { "WorkArea.Index" }, _tbToolBarPlaceHolderBtnCancelTop);

            }
		}


		/// <summary>
        /// Inicialize btnClosePopUp element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
			if(_tbToolBarPlaceHolderBtnClosePopUp == null)
            {
				var valueClose = new StringValueWrapper("Close");
				// Shares the header Close button's sentence code and visibility rule, with a
				// placeholder-specific Id.
				_tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton(@"CommonLibrary.Documents.ContractDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp")
				{
					Controller= this,
					Id = "tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = valueClose,
					Text = valueClose
				};
                if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentencevalues = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in sentencevalues.Values)
                    {
                        sentenceValues.Add(new { code = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


				_tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName="CloseModalSupportView",
				});
            }
		}

		/// <summary>
        /// Creation of Elements method.
        /// </summary>
		public override void InitializeElements()
        {
			// Base elements are built first, then the form tree. OnAfterInitializeElements runs
			// last, so it sees the complete tree. Because initializers skip existing fields, a
			// second call keeps cached elements unless CleanElements ran in between.
			base.InitializeElements();

			#region Child Components
			// Initializing top element MainForm
			InitializeMainFormElement();

			#endregion
			this.OnAfterInitializeElements();
        }

        /// <summary>
        /// For every perspective the switch has only a default branch, so this returns null for any
        /// key. It exists as an override point, like the help-text and tooltip versions below.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Nulling these fields makes the next InitializeElements build new instances for them. The
        /// ViewData entries written earlier are replaced only when the main form and breadcrumb
        /// initializers run again.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblHeaderTable = null;
            this._frmMainFormTblHeaderTableTrRow0 = null;
            this._frmMainFormTblHeaderTableTrRow0TdCell1 = null;
            this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar = null;

            this._btnSaveTop = null;

            this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop = null;

            this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp = null;

            this._frmMainFormTblHeaderTableTrAdministrativeModeRow = null;

            this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell = null;

            this._frmMainFormTblHeaderTableTrRow1 = null;

            this._frmMainFormTblHeaderTableTrRow1TdCell1 = null;

            this._frmMainFormTblHeaderTableTrRow1TdCell1TblTable = null;

            this._frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0 = null;

            this._frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1 = null;

            this._frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBar = null;

            this._frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarBtnClosePopUp = null;


            this._frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow0TdCell1TbToolBarLnkBack = null;

            this._frmMainFormTblMainContent = null;

            this._frmMainFormTblMainContentTrContractDocumentsRow = null;

            this._frmMainFormTblMainContentTrContractDocumentsRowTdContractDocumentsCell = null;

            this._fdsContractDocumentsGen = null;

            this._frmMainFormTblMainContentTrRow2 = null;

            this._frmMainFormTblMainContentTrRow2TdCell1 = null;

            this._tbToolBarPlaceHolder = null;

            this._tbToolBarPlaceHolderBtnSaveTop = null;

            this._tbToolBarPlaceHolderBtnCancelTop = null;

            this._tbToolBarPlaceHolderBtnClosePopUp = null;
        }

        /// <summary>
        /// Set Model default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each value is filled only when unset, so values already loaded are kept. Page number
            // starts at 0 and start index at 1. The end index comes from the DefaultGridPageSize
            // app setting, so "20" gives indexes 1 to 20. int.Parse throws if that setting is
            // absent or not an integer.
            if (!Model.BiddersGridListPageNumber.HasValue)
            {
                Model.BiddersGridListPageNumber.Value = 0;
            }
            if (!Model.BiddersGridListStartIndex.HasValue)
            {
                Model.BiddersGridListStartIndex.Value = 1;
            }
            if (!Model.AdministrativeModeSubmitActionName.HasValue)
            {
                // The default submit action name matches the AdministrativeModeApplySelection
                // action, and the default screen code below equals ScreenCode.
                Model.AdministrativeModeSubmitActionName.Value = "AdministrativeModeApplySelection";
            }
            if (!Model.BiddersGridListEndIndex.HasValue)
            {
                Model.BiddersGridListEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.AdministrativeModeSubmitActionScreenCode.HasValue)
            {
                Model.AdministrativeModeSubmitActionScreenCode.Value = "CommonLibrary.Documents.ContractDocumentsConfidentialityManagement";
            }
            if (!Model.AdministrativeModeSelectUserAlso.HasValue)
            {
                Model.AdministrativeModeSelectUserAlso.Value = false;
            }
		}

        protected override void InitializeModelAttributes()
        {
        }

		#region Controller Actions
		/// <summary>
        /// Process call for Save action. Pop-up
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
			// A model is built here only when model storage is off and no model exists yet. Posted
			// form values are then applied with UpdateValueNodes before any credit or meta-action
			// check.
			if (!this.ModelStorageEnabled && this.Model == null)
            {
				this.InitializeModel();
            }

			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
            // Ajax requests that fail the credit or meta-action checks get this empty result, with
            // the message added to the controller.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ContractDocumentsConfidentialityManagement.Save"))
            {

                // The after meta-action runs whenever the before meta-action allowed the call,
                // whatever SaveInternal returned. The credit is recorded only when
                // IsActionSuccesful reports success.
                if (ExecuteBeforeActionMetaAction("Save"))
                {
			        result = SaveInternal(frmData);
                    ExecuteAfterActionMetaAction("Save");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractDocumentsConfidentialityManagement.Save", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    // On a blocked action, a full request gets the view rebuilt with current
                    // elements, and an Ajax request gets only the added message.
                    AddExecuteBeforeActionFailedMessage("Save");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

			return result;
        }

		/// <summary>
		/// The base version does not use frmData. It rebuilds the elements and re-renders the view,
		/// so persisting the checkbox values is left to an override.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
			this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

		
		/// <summary>
		/// Fill Model with the form data information.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
		}
		#endregion

		private void MainFormUpdateReferenceDataVersionNorm()
        {
		} 



		private void MainFormExtensibleAttributesUpdate()
        {
		} 


		/// <summary>
        /// Create the Model instance.
		/// </summary>
        /// <returns>ContractDocumentsConfidentialityManagementModel. The new model instance.</returns>
        protected override ContractDocumentsConfidentialityManagementModel CreateModel()
		{
            // Passes _currentPerspective as is, so it may be null here, whereas Index replaces
            // null with Default.
            return new ContractDocumentsConfidentialityManagementModel(ContractDocumentsConfidentialityManagementInitActionEnum.Index, this._currentPerspective);
		}

		#region Controller Actions
		/// <summary>
        /// AcceptVerbs process call for Index action. Main view
        /// </summary>
        [HttpGet]
        public ActionResult Index()
        {
            // With model storage on, each GET creates a new model with the Index init action and
            // the stored or Default perspective. Attribute setup and default values follow, in
            // that order, between the instantiation hooks and the credit check.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new ContractDocumentsConfidentialityManagementModel(ContractDocumentsConfidentialityManagementInitActionEnum.Index, (this._currentPerspective.HasValue ? (ContractDocumentsConfidentialityManagementPerspectiveEnum) this._currentPerspective.Value : ContractDocumentsConfidentialityManagementPerspectiveEnum.Default));
                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            ActionResult result = new EmptyResult();
            // The credit, meta-action and failure handling mirrors Save but uses the Index action
            // name.
            if (this.HasCreditsToPerformAction("ContractDocumentsConfidentialityManagement.Index"))
            {

                if (ExecuteBeforeActionMetaAction("Index"))
                {
			        result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractDocumentsConfidentialityManagement.Index", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

			return result;
        }

		/// <summary>
		/// If model initialization starts a redirect, an empty result is returned and no elements
		/// are built. AvoidInitializingElements skips the element tree and view actions but still
		/// renders the view.
		/// </summary>
		protected virtual ActionResult IndexInternal()
        {
			this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
				this.InitializeElements();
				this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }
        #endregion


        #region Hyperlink
        /// <summary>
        /// Get the Index hyperlink.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // For the Default perspective this yields
            // "Documents/ContractDocumentsConfidentialityManagement/Index?Perspective=Default".
            // The path is relative, and the perspective enum name is appended as is.
            var url = new StringBuilder("Documents/ContractDocumentsConfidentialityManagement/Index");
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective.ToString());
            return url.ToString();
        }

        /// <summary>
        /// Get the Hyperlink, regarding the current view and perspective.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            // A link is returned only when a model exists and was created for the Index init
            // action. Otherwise the result is null.
            if ((this.Model != null) && (this.Model.InitAction == ContractDocumentsConfidentialityManagementInitActionEnum.Index))
            {
                result = this.GetIndexHyperLink();
            }
            return result;
        }

        /// <summary>
        /// Get the page Id of Hyperlink, regarding the current view and perspective.
        /// </summary>
        protected override string GetPageId()
        {
            // With no model, the fixed page id is returned. With a model, only the Default
            // perspective maps to it, and any other perspective yields null.
            string result = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case ContractDocumentsConfidentialityManagementPerspectiveEnum.Default:
                        result = "77001375";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                result = "77001375";
            }
            return result;
        }

        /// <summary>
        /// Get the PackageId of Hyperlink, regarding the current view and perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            // The package id is "documents." followed by the same page id string, and only for the
            // Default perspective. Unlike GetPageId, a null model yields null here.
            string result = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case ContractDocumentsConfidentialityManagementPerspectiveEnum.Default:
                        result = "documents.77001375";
                        break;
                    default:
                        break;
                }
            }
            return result;
        }


        #endregion


		#region Controller Actions
		/// <summary>
        /// AcceptVerbs process call for AdministrativeModeApplySelection action. Main view
        /// </summary>
        [HttpGet]
        public ActionResult AdministrativeModeApplySelection()
        {

            // Unlike Index, this action creates no model, so it works with the model already held
            // by the controller. Its name matches the default AdministrativeModeSubmitActionName.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ContractDocumentsConfidentialityManagement.AdministrativeModeApplySelection"))
            {

                if (ExecuteBeforeActionMetaAction("AdministrativeModeApplySelection"))
                {
			        result = AdministrativeModeApplySelectionInternal();
                    ExecuteAfterActionMetaAction("AdministrativeModeApplySelection");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractDocumentsConfidentialityManagement.AdministrativeModeApplySelection", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdministrativeModeApplySelection");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

			return result;
        }

		/// <summary>
		/// The base version rebuilds the element tree and view actions and renders the view,
		/// without reloading model data.
		/// </summary>
		protected virtual ActionResult AdministrativeModeApplySelectionInternal()
        {
			this.InitializeElements();
			this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        #endregion

	    #region Controller Actions
        /// <summary>
        /// AcceptVerbs process call for ContractDocumentsGridGoToPage action
        /// </summary>
        /// <param name="startIdx">Grid start index</param>
        /// <param name="endIdx">Grid end index</param>
        /// <param name="pageNumber">Grid page number</param>
        [HttpPost]
        public ActionResult ContractDocumentsGridGoToPage(int startIdx, int endIdx, int pageNumber, ContractDocumentsConfidentialityManagementPerspectiveEnum? currentPerspective, ContractDocumentsConfidentialityManagementInitActionEnum? currentInitAction)
        {
			// When there is no stored model, the posted perspective is saved before
			// InitializeModel so CreateModel can use it. AvoidCallingInitTransaction makes
			// InitModelInternal skip the service call. Index values are passed through unchanged;
			// for example, startIdx 11, endIdx 20 and pageNumber 1 reach the abstract method as
			// sent.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this._currentPerspective = currentPerspective;
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel();
			}

			return ContractDocumentsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Implemented by the concrete controller: shows the requested page of the ContractDocumentsGrid grid.
        /// </summary>
        protected abstract ActionResult ContractDocumentsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    
        /// <summary>
        /// AcceptVerbs process call for ContractDocumentsGridOrderBy action
        /// </summary>
        /// <param name="columnId">Grid column id</param>
        /// <param name="sort">Grid sort order</param>
        [HttpGet]
        public ActionResult ContractDocumentsGridOrderBy(string columnId, string sort)
        {
            // No credit or meta-action guard wraps this action. The default internal method
            // returns an empty result, so ordering does nothing unless overridden.
            return ContractDocumentsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ContractDocumentsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion



        #region Model Actions

        /// <summary>
        /// Model Init transaction
        /// </summary>
        protected override void InitModelInternal()
        {
            // With the flag set, no service call is made and the model keeps its current data.
            // Otherwise the request is built from the user context and extended by
            // FillInitModelRequestMessage, and the client is disposed before FillModel reads the
            // response.
            if (!this.AvoidCallingInitTransaction)
            {
                InitContractDocumentsConfidentialityManagementModelResponseMessage resp = null;
                using (DocumentsServiceClient container = new DocumentsServiceClient())
                {
                    InitContractDocumentsConfidentialityManagementModelRequestMessage req = new InitContractDocumentsConfidentialityManagementModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = container.InitContractDocumentsConfidentialityManagementModel(req);
                }
                FillModel(resp);
				// The page name is read from the screen-label sentence after FillModel, so the
				// response cannot overwrite it.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue("CommonLibrary.Documents.ContractDocumentsConfidentialityManagement", "ContractDocumentsConfidentialityManagement"));
            }
        }

        protected virtual void FillModel(InitContractDocumentsConfidentialityManagementModelResponseMessage resp)
        {
                // Each field is copied only when the response carries a value, and OriginalValue
                // is set to the same value so both start equal. A missing field leaves the model
                // value, and any default from SetModelDefaultValues, in place.
                if (resp.AdministrativeModeSelectUserAlso.HasValue)
                {
                    this.Model.AdministrativeModeSelectUserAlso.Value = resp.AdministrativeModeSelectUserAlso;
                    this.Model.AdministrativeModeSelectUserAlso.OriginalValue = this.Model.AdministrativeModeSelectUserAlso.Value;
                }
                if (resp.AdministrativeModeSelectedCompanyCode != null)
                {
                    this.Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
                    this.Model.AdministrativeModeSelectedCompanyCode.OriginalValue = this.Model.AdministrativeModeSelectedCompanyCode.Value;
                }
                if (resp.AdministrativeModeSubmitActionScreenCode != null)
                {
                    this.Model.AdministrativeModeSubmitActionScreenCode.Value = resp.AdministrativeModeSubmitActionScreenCode;
                    this.Model.AdministrativeModeSubmitActionScreenCode.OriginalValue = this.Model.AdministrativeModeSubmitActionScreenCode.Value;
                }
                if (resp.AdministrativeModeSubmitActionName != null)
                {
                    this.Model.AdministrativeModeSubmitActionName.Value = resp.AdministrativeModeSubmitActionName;
                    this.Model.AdministrativeModeSubmitActionName.OriginalValue = this.Model.AdministrativeModeSubmitActionName.Value;
                }
                if (resp.ContractReference != null)
                {
                    this.Model.ContractReference.Value = resp.ContractReference;
                    this.Model.ContractReference.OriginalValue = this.Model.ContractReference.Value;
                }
                if (resp.SelectedCompanyName != null)
                {
                    this.Model.SelectedCompanyName.Value = resp.SelectedCompanyName;
                    this.Model.SelectedCompanyName.OriginalValue = this.Model.SelectedCompanyName.Value;
                }
            // The collections are replaced only when the response list is non-null and non-empty,
            // so an empty list leaves the model's previous documents in place. Transform receives
            // both the current model value and the response list.
            if (resp.ContractDocuments != null && resp.ContractDocuments.Count > 0)
            {
                this.Model.ContractDocuments.Value = DocumentsModelsAdapter.Transform(this.Model.ContractDocuments.Value, resp.ContractDocuments);
                this.Model.ContractDocuments.OriginalValue = this.Model.ContractDocuments.Value;
            }
            if (resp.ContractDocumentsTags != null && resp.ContractDocumentsTags.Count > 0)
            {
                this.Model.ContractDocumentsTags.Value = DocumentsModelsAdapter.Transform(this.Model.ContractDocumentsTags.Value, resp.ContractDocumentsTags);
                this.Model.ContractDocumentsTags.OriginalValue = this.Model.ContractDocumentsTags.Value;
            }
            // Each bidder-grid value from the response replaces the default set in
            // SetModelDefaultValues. For example, a start index of 11 overrides the default 1.
            var biddersGridListStartIndexResp = resp.BiddersGridListStartIndex;
            if (biddersGridListStartIndexResp != null)
            {
                this.Model.BiddersGridListStartIndex.Value = resp.BiddersGridListStartIndex;
                this.Model.BiddersGridListStartIndex.OriginalValue = this.Model.BiddersGridListStartIndex.Value;
            }

            var biddersGridListEndIndexResp = resp.BiddersGridListEndIndex;
            if (biddersGridListEndIndexResp != null)
            {
                this.Model.BiddersGridListEndIndex.Value = resp.BiddersGridListEndIndex;
                this.Model.BiddersGridListEndIndex.OriginalValue = this.Model.BiddersGridListEndIndex.Value;
            }
            if (resp.BiddersGridListPageNumber.HasValue)
            {
                this.Model.BiddersGridListPageNumber.Value = resp.BiddersGridListPageNumber;
                this.Model.BiddersGridListPageNumber.OriginalValue = this.Model.BiddersGridListPageNumber.Value;
            }
			// OnAfterFillModel runs after every copy above, so it sees the fully filled model.
			OnAfterFillModel();
        }

        /// <summary>
        /// Empty hook, called before the service request is sent, so an override can add fields to
        /// the request.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitContractDocumentsConfidentialityManagementModelRequestMessage req)
        {
        }

        #endregion

        /// <summary>
        /// Creates the include if needed and, when it has no controller yet, asks its model creator
        /// to load with the include as argument. It returns whatever IncludedController holds
        /// afterwards.
        /// </summary>
        protected InAdminModeSelectorController GetInAdminModeSelectorController()
        {
            if (this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector == null)
            {
                this.InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellInAdminModeSelectorElement();
            }
            if (this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.IncludedController == null)
            {
                this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.ModelCreator.LoadModel(this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector);
            }
            return this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.IncludedController;
        }
    }
}
