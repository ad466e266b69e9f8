/*
 * Builds the server-side element tree for a screen with a language select, a scope select,
 * Download and Upload buttons and a hidden delete-confirmation dialog, and serves the MVC actions
 * behind those controls. Each Initialize...Element method creates one element only while its field
 * is null, links it to its already-built parent, then calls its children's initializers and adds
 * them, so InitializeElements builds the main form and the dialog top-down. Every action shares
 * one pipeline: copy arguments into the model, check credits, run before-hooks, call a virtual
 * ...Internal method, run after-hooks and charge credits on success. InitModelInternal fills the
 * model from the CoreServiceClient init call, and elements must be built after that.
 */
using System;
using System.Text;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

// USER RELATED
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// Generated class, contains the controller logic for the Fenlalio.Translator.Mvc.Core.Models.GarbageManagerModel
	/// Any changes made to this file will be overwritten on the next generation process.
	/// Extend the GarbageManagerController class instead!
	/// </summary>
	public abstract class GarbageManagerControllerGenerated : Fenlalio.Translator.Mvc.TranslatorControllerBase<Fenlalio.Translator.Mvc.Core.Models.GarbageManagerModel>
	{

		/// <summary>
		/// Gets the release name for this controller.
		/// </summary>
		/// <value>
		/// The release name.
		/// </value>
		public override string ReleaseName
		{
			get
			{
				// The same literal is given to the toolbar's ReleaseName and to every
				// CreditViewAction call in the actions below, so changing it here does not reach
				// those places by itself.
				return "Translator";
			}
		}

		/// <summary>
		/// Constant holding the name for the area.
		/// </summary>
		private const string AREA_NAME = "Core";

		/// <summary>
		/// Gets the name for the area for this controller.
		/// </summary>
		/// <value>
		/// The name of the area.
		/// </value>
		public override string AreaName
		{
			get
			{
				// AREA_NAME also feeds the Download and Confirm call-action triggers and the
				// upload popup's callback URL, so changing it sends those requests to another
				// area.
				return AREA_NAME;
			}
		}

		/// <summary>
		/// Constant holding the name for the controller.
		/// </summary>
		private const string CONTROLLER_NAME = "GarbageManager";

		/// <summary>
		/// Gets the name for this controller.
		/// </summary>
		/// <value>
		/// The name of the controller.
		/// </value>
		public override string ControllerName
		{
			get
			{
				// The Download and Confirm triggers, the callback URL and GetIndexHyperLink spell
				// the controller as the literal "GarbageManager" rather than using this constant,
				// so renaming the controller means editing those strings as well.
				return CONTROLLER_NAME;
			}
		}

		/// <summary>
		/// Constant holding the name for view.
		/// </summary>
		private const string VIEW_NAME = "GarbageManager";

		/// <summary>
		/// Gets the name for this controller main form view (main view).
		/// </summary>
		/// <value>
		/// The name of the view.
		/// </value>
		public override string ViewName
		{
			get
			{
				// Every action that renders a page passes this name to View together with the
				// model, so all actions of this controller render the same main view, whatever
				// their name.
				return VIEW_NAME;
			}
		}

		/// <summary>
		/// Gets the screen code for this controller main form view (main view).
		/// </summary>
		/// <value>
		/// The screen code.
		/// </value>
		public override string ScreenCode
		{
			get
			{
				// This code prefixes the sentence codes of the elements (for example
				// "Translator.Core.GarbageManager.btnDownload") and the credit keys built in the
				// actions; InitModelInternal also looks up the page label with it.
				return "Translator.Core.GarbageManager";
			}
		}

		/// <summary>
		/// The current perspective, will be used to determine the main form to use when serving view requests.
		/// </summary>
		private GarbageManagerPerspectiveEnum? _currentPerspective = null;

		/// <summary>
		/// The items of the ToolBar.
		/// </summary>
		protected enum ToolBarEnum
		{
			/// <summary>
			/// The item going back to target form.
			/// </summary>
			Back,
			/// <summary>
			/// The item closing a popup.
			/// </summary>
			ClosePopUp
		}
		/// <summary>
		/// Gets the selected item of the ToolBar, determined from current model state.
		/// </summary>
		/// <returns>The selected item.</returns>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			// Returns no item here. The toolbar reaches this through its Selected delegate each
			// time it asks, so an override can choose Back or ClosePopUp from the model state at
			// that moment; the toolbar's DefaultSelected is set to Back separately.
			return null;
		}

		/// <summary>
		/// Stores the main form.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

		/// <summary>
		/// Stores the main form main table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

		/// <summary>
		/// Stores the main form main table row 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow1;

		/// <summary>
		/// Stores the main form main table row 1 cell 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;

		/// <summary>
		/// Stores the main form main table row 1 cell 1 tool bar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;

		/// <summary>
		/// Stores the main form main table row 1 cell 1 tool bar button close pop up.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;

		/// <summary>
		/// Stores the main form main table row 1 cell 1 tool bar link back.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;

		/// <summary>
		/// Stores the main form main table row 2.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2;

		/// <summary>
		/// Stores the main form main table row 2 cell 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;

		/// <summary>
		/// Stores the Language Selection_1 2 gen.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _spnLanguageSelectionP2Gen;

		/// <summary>
		/// Stores the main form main table row 3.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3;

		/// <summary>
		/// Stores the main form main table row 3 cell 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;

		/// <summary>
		/// Stores the Garbage Manager.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsLanguageSection;

		/// <summary>
		/// Stores the Garbage Manager table_1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsLanguageSectionTblTable1;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLanguageSectionTblTable1TrRow1;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 1 cell 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLanguageSectionTblTable1TrRow1TdCell1;

		/// <summary>
		/// Stores the Language: gen.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnLanguageGen;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 1 cell 2.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLanguageSectionTblTable1TrRow1TdCell2;

		/// <summary>
		/// Stores the Language.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selLanguage;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 2.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLanguageSectionTblTable1TrRow2;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 2 cell 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLanguageSectionTblTable1TrRow2TdCell1;

		/// <summary>
		/// Stores the Scope: gen.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScopeGen;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 2 cell 2.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLanguageSectionTblTable1TrRow2TdCell2;

		/// <summary>
		/// Stores the Scope.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selScope;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 2 cell 3.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLanguageSectionTblTable1TrRow2TdCell3;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 3.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLanguageSectionTblTable1TrRow3;

		/// <summary>
		/// Stores the Garbage Manager table_1 row 3 cell 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLanguageSectionTblTable1TrRow3TdCell1;

		/// <summary>
		/// Stores the Download.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDownload;

		/// <summary>
		/// Stores the Upload.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUpload;

		/// <summary>
		/// Stores the Confirmation Delete Sentences.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxConfirmationDeleteSentences;

		/// <summary>
		/// Stores the Confirmation Delete Sentences table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _mdboxConfirmationDeleteSentencesTblmodalContentTable;

		/// <summary>
		/// Stores the Confirmation Delete Sentences table row 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1;

		/// <summary>
		/// Stores the Confirmation Delete Sentences table row 1 cell 1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1;

		/// <summary>
		/// Stores the Warning_1 2 gen.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgSmartyWarningP2Gen;

		/// <summary>
		/// Stores the mensageWarning.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSpanTextMensageWarning;

		/// <summary>
		/// Stores the Confirmation Delete Sentences table row 2.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2;

		/// <summary>
		/// Stores the Confirmation Delete Sentences table row 2 cell 2.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2;

		/// <summary>
		/// Stores the divButtonsConfirmCancelDeleteSentences.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtonsConfirmCancelDeleteSentences;

		/// <summary>
		/// Stores the Confirm.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnButtonConfirm;

		/// <summary>
		/// Stores the Cancel.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnButtonCancel;

		/// <summary>
		/// Stores the breadcrumb available screen codes.
		/// </summary>
		private List<string> availableScreenCodes = null;
		/// <summary>
		/// Gets the breadcrumb available screen codes.
		/// </summary>
		/// <returns>
		/// List of available screen codes.
		/// </returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on the first call and the same instance is returned afterwards,
			// so entries a caller adds stay for the life of this controller instance; by default
			// it stays empty.
			if (availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}


		/// <summary>
		/// Initializes the main form element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The null check makes this idempotent: a second call on the same instance does
			// nothing, and only CleanElements resets the field so the tree can be built again.
			if (this._frmMainForm == null) {
				this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(sentenceCode: null);
				this._frmMainForm.Controller = this;
				this._frmMainForm.Id = "frmMainForm";
				// The child collection must exist and the form field must already be assigned
				// before the table initializer runs, because the table reads this._frmMainForm as
				// its ParentElement; the same holds for every container below.
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableElement();
				// The table initializer fills _frmMainFormTblMainTable, which is only then added;
				// calling the initializer before the Add is what keeps a null out of the
				// collection, and every container here keeps this initialize-then-add order.
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);

				// The form is published in ViewData under its Id, "frmMainForm", which is how the
				// view can reach the tree; this happens only when the form is freshly built, not
				// on later calls.
				this.ViewData[this._frmMainForm.Id] = this._frmMainForm;

			}
		}
		/// <summary>
		/// Initializes the main form main table element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (this._frmMainFormTblMainTable == null) {
				this._frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(sentenceCode: null);
				this._frmMainFormTblMainTable.Controller = this;
				this._frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
				this._frmMainFormTblMainTable.CssClass = "FormContainer";
				this._frmMainFormTblMainTable.ParentElement = this._frmMainForm;

				this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Rows are added in this order: row 1 holds the toolbar, row 2 the page title, row
				// 3 the fieldset with the selects and buttons.
				InitializeMainFormMainTableRow1Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);

				InitializeMainFormMainTableRow2Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);

				InitializeMainFormMainTableRow3Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3);

			}
		}
		/// <summary>
		/// Initializes the main form main table row 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (this._frmMainFormTblMainTableTrRow1 == null) {
				this._frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null);
				this._frmMainFormTblMainTableTrRow1.Controller = this;
				this._frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
				this._frmMainFormTblMainTableTrRow1.ParentElement = this._frmMainFormTblMainTable;

				// Rows keep their cells in a Cells collection rather than in ChildElements; each
				// row initializer creates it before adding cells.
				this._frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeMainFormMainTableRow1Cell1Element();
				this._frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);

			}
		}
		/// <summary>
		/// Initializes the main form main table row 1 cell 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1 == null) {
				this._frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
				this._frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
				this._frmMainFormTblMainTableTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow1;

				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableRow1Cell1ToolBarElement();
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

			}
		}
		/// <summary>
		/// Initializes the main form main table row 1 cell 1 tool bar element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null) {
				// The toolbar is typed by ToolBarEnum, so the items it can mark as selected are
				// Back and ClosePopUp.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Controller = this;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar";
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.Back;
				// Selected is a delegate, so GetToolBarSelectedItem is evaluated when the toolbar
				// asks rather than now, and an override sees the model as it is at that time.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected = () => { return GetToolBarSelectedItem();};
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName = "Translator";
				// Folder labels pass through unchanged and the folder name is ignored: a label
				// "Tools" becomes a StringValueWrapper holding "Tools".
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction = (folderName, folderLabel) =>
				{
					return new StringValueWrapper(folderLabel);
				};

				// The back link goes on the left side and the close button on the right; each side
				// gets its own collection before its element is added.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);

				// The inline script hides the back link when the browser history has a single
				// entry, that is when there is no earlier page. It finds the link by the Id set in
				// InitializeMainFormMainTableRow1Cell1ToolBarBackElement, so the two strings must
				// change together.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"});

				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);

				// OnPageToolBarInitialize runs after both sides are filled, so a hook there can
				// see and alter the back link and the close button.
				OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}

		/// <summary>
		/// Initializes the main form main table row 1 cell 1 tool bar close pop up
		/// element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null) {
				// One wrapper instance holding "Close" is shared by HelpText, Title and Text, so
				// all three show the same text.
				StringValueWrapper sentenceText = new StringValueWrapper("Close");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(sentenceCode: "Translator.Core.GarbageManager.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Controller = this;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp";
				// Visibility is a delegate read when the element is evaluated, so it follows the
				// model at that time: the button shows when the view is displayed as a popup or
				// this controller runs as a support controller, and is hidden otherwise.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
				return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;				
				
				});
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.HelpText = sentenceText;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Title = sentenceText;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text = sentenceText;


        // When the text is a format wrapper, each of its values is written to a
        // data-sentencevalues attribute as a JSON pair with an empty key, a value without content
        // becoming an empty string; a wrapper holding "3" and an empty value yields the pairs {key
        // "", value "3"} and {key "", value ""}. The same block follows every text element below.
        if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
        // Clicking calls the client-side function CloseModalSupportView; no server action is
        // requested.
        this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){
									MethodName = "CloseModalSupportView"
  				});
			}
		}

		/// <summary>
		/// Initializes the main form main table row 1 cell 1 tool bar back
		/// element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Back");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(sentenceCode: "Translator.Core.GarbageManager.nullBrowser");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Controller = this;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack";
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.CssClass = "LinkBack";
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.HelpText = sentenceText;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Title = sentenceText;
				// The link text is a StringBuilderValueWrapper with a single "Back" part, while
				// HelpText and Title use the plain wrapper built above.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text = new StringBuilderValueWrapper {
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper("Back")})
				};
				// The delegate returns false in every case, so the back link opens in the same
				// window.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						
						return false;
					});


        if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
        // The redirect target is read through a delegate when the trigger runs, so it uses the
        // model's PreviousContextUrl at click time rather than at element creation.
        this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger{
											Controller = this ,
											Referer =  ()=>
											{
											return this.Model.PreviousContextUrl;}
  				});
			}
		}

		/// <summary>
		/// Initializes the main form main table row 2 element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (this._frmMainFormTblMainTableTrRow2 == null) {
				this._frmMainFormTblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null);
				this._frmMainFormTblMainTableTrRow2.Controller = this;
				this._frmMainFormTblMainTableTrRow2.Id = "frmMainForm_tblMainTable_trRow2";
				this._frmMainFormTblMainTableTrRow2.ParentElement = this._frmMainFormTblMainTable;

				this._frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

				InitializeMainFormMainTableRow2Cell1Element();
				this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);

			}
		}
		/// <summary>
		/// Initializes the main form main table row 2 cell 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1 == null) {
				this._frmMainFormTblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._frmMainFormTblMainTableTrRow2TdCell1.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1";
				this._frmMainFormTblMainTableTrRow2TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2;

				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Row 2 holds only the page title element.
				InitializeLanguageSelectionP2GenElement();
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._spnLanguageSelectionP2Gen);

			}
		}

		/// <summary>
		/// Initializes the Language Selection_1 2 gen element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSelectionP2GenElement()
		{
			if (this._spnLanguageSelectionP2Gen == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Language Selection");
				// The heading is an MVCViewPageTitle; the one sentence wrapper fills HelpText,
				// Title and Text.
				this._spnLanguageSelectionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle(sentenceCode: "Translator.Core.GarbageManager.spnLanguageSelectionP2Gen");
				this._spnLanguageSelectionP2Gen.Controller = this;
				this._spnLanguageSelectionP2Gen.Id = "spnLanguageSelectionP2Gen";
				this._spnLanguageSelectionP2Gen.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1;
				this._spnLanguageSelectionP2Gen.HelpText = sentenceText;
				this._spnLanguageSelectionP2Gen.Title = sentenceText;
				this._spnLanguageSelectionP2Gen.Text = sentenceText;


        // Same data-sentencevalues serialization as for the close button.
        if (this._spnLanguageSelectionP2Gen.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._spnLanguageSelectionP2Gen.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._spnLanguageSelectionP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
			}
		}
		/// <summary>
		/// Initializes the main form main table row 3 element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (this._frmMainFormTblMainTableTrRow3 == null) {
				this._frmMainFormTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null);
				this._frmMainFormTblMainTableTrRow3.Controller = this;
				this._frmMainFormTblMainTableTrRow3.Id = "frmMainForm_tblMainTable_trRow3";
				this._frmMainFormTblMainTableTrRow3.ParentElement = this._frmMainFormTblMainTable;

				this._frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

				InitializeMainFormMainTableRow3Cell1Element();
				this._frmMainFormTblMainTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1);

			}
		}
		/// <summary>
		/// Initializes the main form main table row 3 cell 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1 == null) {
				this._frmMainFormTblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._frmMainFormTblMainTableTrRow3TdCell1.Controller = this;
				this._frmMainFormTblMainTableTrRow3TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1";
				this._frmMainFormTblMainTableTrRow3TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow3;

				this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Row 3 carries the whole fieldset with the language and scope selects and the
				// Download and Upload buttons.
				InitializeLanguageSectionElement();
				this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(this._fdsLanguageSection);

			}
		}

		/// <summary>
		/// Initializes the Garbage Manager_1 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionElement()
		{
			if (this._fdsLanguageSection == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Garbage Manager");
				this._fdsLanguageSection = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(sentenceCode: "Translator.Core.GarbageManager.fdsLanguageSection");
				this._fdsLanguageSection.Controller = this;
				this._fdsLanguageSection.Id = "fdsLanguageSection";
				this._fdsLanguageSection.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1;
				this._fdsLanguageSection.HelpText = sentenceText;
				this._fdsLanguageSection.Title = sentenceText;
				this._fdsLanguageSection.Legend = sentenceText;
				// SentenceCode is overwritten after construction with a code ending in
				// ScreenElementHelpText, so the fieldset ends up with that code, not the one given
				// to the constructor.
				this._fdsLanguageSection.SentenceCode = "Translator.Core.GarbageManager.fdsLanguageSection.ScreenElementHelpText";

				this._fdsLanguageSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeLanguageSectionTable1Element();
				this._fdsLanguageSection.ChildElements.Add(this._fdsLanguageSectionTblTable1);

			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Element()
		{
			if (this._fdsLanguageSectionTblTable1 == null) {
				this._fdsLanguageSectionTblTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(sentenceCode: null);
				this._fdsLanguageSectionTblTable1.Controller = this;
				this._fdsLanguageSectionTblTable1.Id = "fdsLanguageSection_tblTable1";
				// The inner table uses CSS class "Form" while the outer one uses "FormContainer";
				// labels sit in "Label" cells and controls in "Field" cells.
				this._fdsLanguageSectionTblTable1.CssClass = "Form";
				this._fdsLanguageSectionTblTable1.ParentElement = this._fdsLanguageSection;

				this._fdsLanguageSectionTblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Three rows: the language label and select; the scope label, select and a
				// validation cell; then one cell holding both buttons.
				InitializeLanguageSectionTable1Row1Element();
				this._fdsLanguageSectionTblTable1.ChildElements.Add(this._fdsLanguageSectionTblTable1TrRow1);

				InitializeLanguageSectionTable1Row2Element();
				this._fdsLanguageSectionTblTable1.ChildElements.Add(this._fdsLanguageSectionTblTable1TrRow2);

				InitializeLanguageSectionTable1Row3Element();
				this._fdsLanguageSectionTblTable1.ChildElements.Add(this._fdsLanguageSectionTblTable1TrRow3);

			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row1Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow1 == null) {
				this._fdsLanguageSectionTblTable1TrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow1.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow1.Id = "fdsLanguageSection_tblTable1_trRow1";
				this._fdsLanguageSectionTblTable1TrRow1.ParentElement = this._fdsLanguageSectionTblTable1;

				this._fdsLanguageSectionTblTable1TrRow1.Cells = new MVCViewTableCellCollection();

				InitializeLanguageSectionTable1Row1Cell1Element();
				this._fdsLanguageSectionTblTable1TrRow1.Cells.Add(this._fdsLanguageSectionTblTable1TrRow1TdCell1);

				InitializeLanguageSectionTable1Row1Cell2Element();
				this._fdsLanguageSectionTblTable1TrRow1.Cells.Add(this._fdsLanguageSectionTblTable1TrRow1TdCell2);

			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 1 cell 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row1Cell1Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow1TdCell1 == null) {
				this._fdsLanguageSectionTblTable1TrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow1TdCell1.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow1TdCell1.Id = "fdsLanguageSection_tblTable1_trRow1_tdCell1";
				this._fdsLanguageSectionTblTable1TrRow1TdCell1.CssClass = "Label";
				this._fdsLanguageSectionTblTable1TrRow1TdCell1.ParentElement = this._fdsLanguageSectionTblTable1TrRow1;

				this._fdsLanguageSectionTblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeLanguageGenElement();
				this._fdsLanguageSectionTblTable1TrRow1TdCell1.ChildElements.Add(this._spnLanguageGen);

			}
		}

		/// <summary>
		/// Initializes the Language: gen element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageGenElement()
		{
			if (this._spnLanguageGen == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Language:");
				this._spnLanguageGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(sentenceCode: "Translator.Core.GarbageManager.spnLanguageGen");
				this._spnLanguageGen.Controller = this;
				this._spnLanguageGen.Id = "spnLanguageGen";
				this._spnLanguageGen.ParentElement = this._fdsLanguageSectionTblTable1TrRow1TdCell1;
				this._spnLanguageGen.HelpText = sentenceText;
				this._spnLanguageGen.Title = sentenceText;
				this._spnLanguageGen.Text = sentenceText;


        // Same data-sentencevalues serialization as for the close button.
        if (this._spnLanguageGen.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._spnLanguageGen.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._spnLanguageGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 1 cell 2 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row1Cell2Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow1TdCell2 == null) {
				this._fdsLanguageSectionTblTable1TrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow1TdCell2.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow1TdCell2.Id = "fdsLanguageSection_tblTable1_trRow1_tdCell2";
				this._fdsLanguageSectionTblTable1TrRow1TdCell2.CssClass = "Field";
				this._fdsLanguageSectionTblTable1TrRow1TdCell2.ParentElement = this._fdsLanguageSectionTblTable1TrRow1;

				this._fdsLanguageSectionTblTable1TrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeLanguageElement();
				this._fdsLanguageSectionTblTable1TrRow1TdCell2.ChildElements.Add(this._selLanguage);

			}
		}

		/// <summary>
		/// Initializes the Language element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageElement()
		{
			if (this._selLanguage == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("");
				this._selLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect(sentenceCode: "Translator.Core.GarbageManager.selLanguage");
				this._selLanguage.Controller = this;
				this._selLanguage.Id = "selLanguage";
				this._selLanguage.Name = "selLanguage";
				// ValueNode is a delegate returning the model node, so the select reads
				// SelectedLanguageId from whatever model is current when it is evaluated.
				this._selLanguage.ValueNode = () => { return this.Model.SelectedLanguageId;};
				this._selLanguage.ParentElement = this._fdsLanguageSectionTblTable1TrRow1TdCell2;
				this._selLanguage.HelpText = sentenceText;
				this._selLanguage.Title = sentenceText;
				this._selLanguage.LoadMSDropdownScript = false;
				this._selLanguage.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN;

				// The creator is given the Languages node of the model present when this runs, so
				// the model must be filled before InitializeElements. Each option takes the item's
				// Name and Id and is selected when SelectedLanguageId has a value equal to the
				// item's Id: with SelectedLanguageId 7 only the language with Id 7 is selected,
				// and with no value none is.
				this._selLanguage.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>(this.Model.Languages,
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>(
				item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
				{
					Text = item.Value.Name,
					Value = item.Value.Id,
					Selected = (this.Model.SelectedLanguageId.HasValue && this.Model.SelectedLanguageId.Value.Equals(item.Value.Id.Value))
				}));
				// Getting the node info for elements that support it
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selLanguageNodeId = null;
				// The node identifier ties the SelectedLanguageId node to the field name
				// "selLanguage", which is also the select's Name; setting NodeId changes the model
				// node, so building elements has a side effect on the model.
				selLanguageNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedLanguageId);
				selLanguageNodeId.Name = "selLanguage";
				this.Model.SelectedLanguageId.NodeId = selLanguageNodeId;
				selLanguageNodeId.Label = new StringValueWrapper("Language:");
				// The label shares the wrapper holding "Language:" with the node identifier and is
				// attached to the select as its AssociatedLabel instead of being added to a child
				// collection.
				var selLanguageLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(sentenceCode: "Translator.Core.GarbageManager.selLanguage") { Id = "LanguageLabel", Controller = this,  Text = selLanguageNodeId.Label};
				this._selLanguage.AssociatedLabel = selLanguageLabel;
			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 2 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row2Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow2 == null) {
				this._fdsLanguageSectionTblTable1TrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow2.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow2.Id = "fdsLanguageSection_tblTable1_trRow2";
				this._fdsLanguageSectionTblTable1TrRow2.ParentElement = this._fdsLanguageSectionTblTable1;

				this._fdsLanguageSectionTblTable1TrRow2.Cells = new MVCViewTableCellCollection();

				InitializeLanguageSectionTable1Row2Cell1Element();
				this._fdsLanguageSectionTblTable1TrRow2.Cells.Add(this._fdsLanguageSectionTblTable1TrRow2TdCell1);

				InitializeLanguageSectionTable1Row2Cell2Element();
				this._fdsLanguageSectionTblTable1TrRow2.Cells.Add(this._fdsLanguageSectionTblTable1TrRow2TdCell2);

				InitializeLanguageSectionTable1Row2Cell3Element();
				this._fdsLanguageSectionTblTable1TrRow2.Cells.Add(this._fdsLanguageSectionTblTable1TrRow2TdCell3);

			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 2 cell 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row2Cell1Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow2TdCell1 == null) {
				this._fdsLanguageSectionTblTable1TrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow2TdCell1.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow2TdCell1.Id = "fdsLanguageSection_tblTable1_trRow2_tdCell1";
				this._fdsLanguageSectionTblTable1TrRow2TdCell1.CssClass = "Label";
				this._fdsLanguageSectionTblTable1TrRow2TdCell1.ParentElement = this._fdsLanguageSectionTblTable1TrRow2;

				this._fdsLanguageSectionTblTable1TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeScopeGenElement();
				this._fdsLanguageSectionTblTable1TrRow2TdCell1.ChildElements.Add(this._spnScopeGen);

			}
		}

		/// <summary>
		/// Initializes the Scope: gen element contained on this controller.
		/// </summary>
		public virtual void InitializeScopeGenElement()
		{
			if (this._spnScopeGen == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Scope:");
				this._spnScopeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(sentenceCode: "Translator.Core.GarbageManager.spnScopeGen");
				this._spnScopeGen.Controller = this;
				this._spnScopeGen.Id = "spnScopeGen";
				this._spnScopeGen.ParentElement = this._fdsLanguageSectionTblTable1TrRow2TdCell1;
				this._spnScopeGen.HelpText = sentenceText;
				this._spnScopeGen.Title = sentenceText;
				this._spnScopeGen.Text = sentenceText;


        // Same data-sentencevalues serialization as for the close button.
        if (this._spnScopeGen.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._spnScopeGen.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._spnScopeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 2 cell 2 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row2Cell2Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow2TdCell2 == null) {
				this._fdsLanguageSectionTblTable1TrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow2TdCell2.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow2TdCell2.Id = "fdsLanguageSection_tblTable1_trRow2_tdCell2";
				this._fdsLanguageSectionTblTable1TrRow2TdCell2.CssClass = "Field";
				this._fdsLanguageSectionTblTable1TrRow2TdCell2.ParentElement = this._fdsLanguageSectionTblTable1TrRow2;

				this._fdsLanguageSectionTblTable1TrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeScopeElement();
				this._fdsLanguageSectionTblTable1TrRow2TdCell2.ChildElements.Add(this._selScope);

			}
		}

		/// <summary>
		/// Initializes the Scope element contained on this controller.
		/// </summary>
		public virtual void InitializeScopeElement()
		{
			if (this._selScope == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("");
				this._selScope = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect(sentenceCode: "Translator.Core.GarbageManager.selScope");
				this._selScope.Controller = this;
				this._selScope.Id = "selScope";
				this._selScope.Name = "selScope";
				this._selScope.ValueNode = () => { return this.Model.SelectedScopeId;};
				this._selScope.ParentElement = this._fdsLanguageSectionTblTable1TrRow2TdCell2;
				this._selScope.HelpText = sentenceText;
				this._selScope.Title = sentenceText;
				this._selScope.LoadMSDropdownScript = false;
				this._selScope.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN;

				// Built like the language select, with options from Model.Scopes and selection
				// checked against SelectedScopeId; a SelectedScopeId of 2 marks only the scope
				// whose Id is 2.
				this._selScope.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<HorizontalLanguageSearchQueryResultSetModelValueNode, HorizontalLanguageSearchQueryResultSetModel>(this.Model.Scopes,
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<HorizontalLanguageSearchQueryResultSetModelValueNode, HorizontalLanguageSearchQueryResultSetModel>(
				item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
				{
					Text = item.Value.Name,
					Value = item.Value.Id,
					Selected = (this.Model.SelectedScopeId.HasValue && this.Model.SelectedScopeId.Value.Equals(item.Value.Id.Value))
				}));
				// Getting the node info for elements that support it
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selScopeNodeId = null;
				// Setting NodeId on SelectedScopeId links the model node to the field name
				// "selScope", matching the select's Name, as for the language select.
				selScopeNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedScopeId);
				selScopeNodeId.Name = "selScope";
				this.Model.SelectedScopeId.NodeId = selScopeNodeId;
				selScopeNodeId.Label = new StringValueWrapper("Scope:");
				var selScopeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(sentenceCode: "Translator.Core.GarbageManager.selScope") { Id = "ScopeLabel", Controller = this,  Text = selScopeNodeId.Label};
				this._selScope.AssociatedLabel = selScopeLabel;
			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 2 cell 3 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row2Cell3Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow2TdCell3 == null) {
				this._fdsLanguageSectionTblTable1TrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow2TdCell3.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow2TdCell3.Id = "fdsLanguageSection_tblTable1_trRow2_tdCell3";
				// This cell is only created and given to row 2; no child collection is set up for
				// it.
				this._fdsLanguageSectionTblTable1TrRow2TdCell3.CssClass = "Validation";
				this._fdsLanguageSectionTblTable1TrRow2TdCell3.ParentElement = this._fdsLanguageSectionTblTable1TrRow2;

			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 3 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row3Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow3 == null) {
				this._fdsLanguageSectionTblTable1TrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow3.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow3.Id = "fdsLanguageSection_tblTable1_trRow3";
				this._fdsLanguageSectionTblTable1TrRow3.ParentElement = this._fdsLanguageSectionTblTable1;

				this._fdsLanguageSectionTblTable1TrRow3.Cells = new MVCViewTableCellCollection();

				InitializeLanguageSectionTable1Row3Cell1Element();
				this._fdsLanguageSectionTblTable1TrRow3.Cells.Add(this._fdsLanguageSectionTblTable1TrRow3TdCell1);

			}
		}
		/// <summary>
		/// Initializes the Garbage Manager_1 table_1 row 3 cell 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeLanguageSectionTable1Row3Cell1Element()
		{
			if (this._fdsLanguageSectionTblTable1TrRow3TdCell1 == null) {
				this._fdsLanguageSectionTblTable1TrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._fdsLanguageSectionTblTable1TrRow3TdCell1.Controller = this;
				this._fdsLanguageSectionTblTable1TrRow3TdCell1.Id = "fdsLanguageSection_tblTable1_trRow3_tdCell1";
				// The Download and Upload buttons share this single cell, in that order.
				this._fdsLanguageSectionTblTable1TrRow3TdCell1.CssClass = "Validation";
				this._fdsLanguageSectionTblTable1TrRow3TdCell1.ParentElement = this._fdsLanguageSectionTblTable1TrRow3;

				this._fdsLanguageSectionTblTable1TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeDownloadElement();
				this._fdsLanguageSectionTblTable1TrRow3TdCell1.ChildElements.Add(this._btnDownload);

				InitializeUploadElement();
				this._fdsLanguageSectionTblTable1TrRow3TdCell1.ChildElements.Add(this._btnUpload);

			}
		}

		/// <summary>
		/// Initializes the Download element contained on this controller.
		/// </summary>
		public virtual void InitializeDownloadElement()
		{
			if (this._btnDownload == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Download");
				this._btnDownload = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(sentenceCode: "Translator.Core.GarbageManager.btnDownload");
				this._btnDownload.Controller = this;
				this._btnDownload.Id = "btnDownload";
				this._btnDownload.ParentElement = this._fdsLanguageSectionTblTable1TrRow3TdCell1;
				this._btnDownload.HelpText = sentenceText;
				this._btnDownload.Title = sentenceText;
				this._btnDownload.Text = sentenceText;


        // Same data-sentencevalues serialization as for the close button.
        if (this._btnDownload.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._btnDownload.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._btnDownload.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
				// Clicking sends an Ajax GET to DownloadGarbage in this area and blocks the form
				// meanwhile. Both arguments are read from the language and scope selects at click
				// time and URI-encoded; their names must match the parameters of DownloadGarbage.
				// With language 7 and scope 2 the request carries selectedLanguageId=7 and
				// selectedScopeId=2.
				this._btnDownload.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
							AreaName = AREA_NAME,
							ControllerName = "GarbageManager",
							ActionName = "DownloadGarbage",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get ,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "selectedLanguageId", Value = new MVCViewFormElementArgumentValue() { Element = ()=> _selLanguage, AddEncodeUri = true } },new MVCViewArgument(){Name = "selectedScopeId", Value = new MVCViewFormElementArgumentValue() { Element = ()=> _selScope, AddEncodeUri = true } }}
					)});
				// The key "GarbageManager.DownloadGarbage" is the same string DownloadGarbage uses
				// for its credit check, and is handed to GetServiceActionConfiguration together
				// with the button.
				GetServiceActionConfiguration (new List<string> {"GarbageManager.DownloadGarbage"}, this._btnDownload);
			}
		}

		/// <summary>
		/// Initializes the Upload element contained on this controller.
		/// </summary>
		public virtual void InitializeUploadElement()
		{
			if (this._btnUpload == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Upload ");
				this._btnUpload = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(sentenceCode: "Translator.Core.GarbageManager.btnUpload");
				this._btnUpload.Controller = this;
				this._btnUpload.Id = "btnUpload";
				this._btnUpload.ParentElement = this._fdsLanguageSectionTblTable1TrRow3TdCell1;
				this._btnUpload.HelpText = sentenceText;
				this._btnUpload.Title = sentenceText;
				this._btnUpload.Text = sentenceText;


        // Same data-sentencevalues serialization as for the close button.
        if (this._btnUpload.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._btnUpload.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._btnUpload.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
				// Upload opens the Index action of DocumentAlternateUpload in the Documents area
				// as a 750 by 550 resizable popup with scroll bars, passing storageType "Temp".
				// Its CallBackUrl targets this controller's OpenModalDialogConfirmation action and
				// is built from Model.ModelKey.Value when the element is created, so the model and
				// its key must exist before this runs.
				this._btnUpload.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger {
						AreaName = "Documents",
						ControllerName = "DocumentAlternateUpload",
						ActionName = "Index",
						PopupWidth = 750,
						PopupHeight = 550,
						ShowScrollBars = true,
						PopupResizable = true,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "storageType", Value = new StringValueWrapper("Temp")}}),
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "GarbageManager", "OpenModalDialogConfirmation", false)
				});
				// The popup's action key "DocumentAlternateUpload.Index" is handed to
				// GetServiceActionConfiguration with the Upload button.
				GetServiceActionConfiguration (new List<string> {"DocumentAlternateUpload.Index"}, this._btnUpload);
			}
		}

		/// <summary>
		/// Initializes the Confirmation Delete Sentences element contained on this controller.
		/// </summary>
		public virtual void InitializeConfirmationDeleteSentencesElement()
		{
			// The dialog is a second root: it has no ParentElement and is not added to the main
			// form, but InitializeElements builds it and it is registered in ViewData under its
			// own Id.
			if (this._mdboxConfirmationDeleteSentences == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("");
				this._mdboxConfirmationDeleteSentences = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog(sentenceCode: "Translator.Core.GarbageManager.mdboxConfirmationDeleteSentences");
				this._mdboxConfirmationDeleteSentences.Controller = this;
				this._mdboxConfirmationDeleteSentences.Id = "mdboxConfirmationDeleteSentences";
				this._mdboxConfirmationDeleteSentences.CssClass = "bModal FenlalioModalDialogBox";
				this._mdboxConfirmationDeleteSentences.HelpText = sentenceText;
				this._mdboxConfirmationDeleteSentences.Title = sentenceText;
				this._mdboxConfirmationDeleteSentences.DialogTitle = new StringValueWrapper("Confirmation Delete Sentences");
				this._mdboxConfirmationDeleteSentences.AddTitle = BooleanValueWrapper.TRUE;
				this._mdboxConfirmationDeleteSentences.AddTitleCloseButton = BooleanValueWrapper.TRUE;
				this._mdboxConfirmationDeleteSentences.AddActionsArea = BooleanValueWrapper.TRUE;
				// The dialog has a title bar with its own close button and an actions area without
				// a close button; it does not open by itself, EscClose and ModalClose are on, and
				// its size is set to 454 wide by 300 high.
				this._mdboxConfirmationDeleteSentences.AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE;
				this._mdboxConfirmationDeleteSentences.AutoOpen = BooleanValueWrapper.FALSE;
				this._mdboxConfirmationDeleteSentences.ScrollBar = BooleanValueWrapper.FALSE;
				this._mdboxConfirmationDeleteSentences.EscClose = BooleanValueWrapper.TRUE;
				this._mdboxConfirmationDeleteSentences.ModalClose = BooleanValueWrapper.TRUE;
				this._mdboxConfirmationDeleteSentences.DialogHeight = new IntValueWrapper(300);
				this._mdboxConfirmationDeleteSentences.DialogWidth = new IntValueWrapper(454);

				this._mdboxConfirmationDeleteSentences.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeConfirmationDeleteSentencesmodalContentTableElement();
				this._mdboxConfirmationDeleteSentences.ChildElements.Add(this._mdboxConfirmationDeleteSentencesTblmodalContentTable);

				// The inline style keeps the dialog out of view on first render, consistent with
				// AutoOpen being off.
				this._mdboxConfirmationDeleteSentences.Attributes["Style"] = "display:none";

				// Published in ViewData as "mdboxConfirmationDeleteSentences", only when freshly
				// built.
				this.ViewData[this._mdboxConfirmationDeleteSentences.Id] = this._mdboxConfirmationDeleteSentences;

			}
		}
		/// <summary>
		/// Initializes the Confirmation Delete Sentences table element contained on this controller.
		/// </summary>
		public virtual void InitializeConfirmationDeleteSentencesmodalContentTableElement()
		{
			if (this._mdboxConfirmationDeleteSentencesTblmodalContentTable == null) {
				this._mdboxConfirmationDeleteSentencesTblmodalContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(sentenceCode: null);
				this._mdboxConfirmationDeleteSentencesTblmodalContentTable.Controller = this;
				this._mdboxConfirmationDeleteSentencesTblmodalContentTable.Id = "mdboxConfirmationDeleteSentences_tblmodalContentTable";
				this._mdboxConfirmationDeleteSentencesTblmodalContentTable.Width = new Unit("100%");
				this._mdboxConfirmationDeleteSentencesTblmodalContentTable.ParentElement = this._mdboxConfirmationDeleteSentences;

				this._mdboxConfirmationDeleteSentencesTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Row 1 holds the warning image and the message; row 2 holds the Confirm and
				// Cancel buttons.
				InitializeConfirmationDeleteSentencesmodalContentTablerow1Element();
				this._mdboxConfirmationDeleteSentencesTblmodalContentTable.ChildElements.Add(this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1);

				InitializeConfirmationDeleteSentencesmodalContentTablerow2Element();
				this._mdboxConfirmationDeleteSentencesTblmodalContentTable.ChildElements.Add(this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2);

			}
		}
		/// <summary>
		/// Initializes the Confirmation Delete Sentences table row 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeConfirmationDeleteSentencesmodalContentTablerow1Element()
		{
			if (this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1 == null) {
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null);
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1.Controller = this;
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1.Id = "mdboxConfirmationDeleteSentences_tblmodalContentTable_trrow1";
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1.ParentElement = this._mdboxConfirmationDeleteSentencesTblmodalContentTable;

				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();

				InitializeConfirmationDeleteSentencesmodalContentTablerow1cell1Element();
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1.Cells.Add(this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1);

			}
		}
		/// <summary>
		/// Initializes the Confirmation Delete Sentences table row 1 cell 1 element contained on this controller.
		/// </summary>
		public virtual void InitializeConfirmationDeleteSentencesmodalContentTablerow1cell1Element()
		{
			if (this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1 == null) {
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1.Controller = this;
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1.Id = "mdboxConfirmationDeleteSentences_tblmodalContentTable_trrow1_tdcell1";
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1.ParentElement = this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1;

				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeSmartyWarningP2GenElement();
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._imgSmartyWarningP2Gen);

				InitializeSpanTextMensageWarningElement();
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._spnSpanTextMensageWarning);

			}
		}

		/// <summary>
		/// Initializes the Warning_1 2 gen element contained on this controller.
		/// </summary>
		public virtual void InitializeSmartyWarningP2GenElement()
		{
			if (this._imgSmartyWarningP2Gen == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Warning");
				this._imgSmartyWarningP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: "Translator.Core.GarbageManager.imgSmartyWarningP2GenAlt");
				this._imgSmartyWarningP2Gen.Controller = this;
				this._imgSmartyWarningP2Gen.Id = "imgSmartyWarningP2Gen";
				this._imgSmartyWarningP2Gen.Alt = new StringValueWrapper("Warning");
				this._imgSmartyWarningP2Gen.ParentElement = this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1;
				this._imgSmartyWarningP2Gen.HelpText = sentenceText;
				this._imgSmartyWarningP2Gen.Title = sentenceText;
				// The image URL comes from GenerateContentUrl on a relative content path and is
				// computed once, when the element is built.
				this._imgSmartyWarningP2Gen.Source = new StringValueWrapper(GenerateContentUrl(@"Images\smarty_warning.png"));
			}
		}

		/// <summary>
		/// Initializes the mensageWarning element contained on this controller.
		/// </summary>
		public virtual void InitializeSpanTextMensageWarningElement()
		{
			if (this._spnSpanTextMensageWarning == null) {
				// The message is a format wrapper whose {0} is filled from
				// Model.NumberSentecesToDelete, so the count shown comes from the init response;
				// the node is placed in the list here, so the model must be filled before elements
				// are built. This instance serves HelpText and Title.
				StringFormatValueWrapper sentenceText = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("Are you sure you want to delete these {0}  sentences?"),Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{Model.NumberSentecesToDelete})};
				this._spnSpanTextMensageWarning = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(sentenceCode: "Translator.Core.GarbageManager.spnSpanTextMensageWarning");
				this._spnSpanTextMensageWarning.Controller = this;
				this._spnSpanTextMensageWarning.Id = "spnSpanTextMensageWarning";
				this._spnSpanTextMensageWarning.ParentElement = this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1;
				this._spnSpanTextMensageWarning.HelpText = sentenceText;
				this._spnSpanTextMensageWarning.Title = sentenceText;
				// Text gets its own wrapper instance with the same format string and the same
				// value node.
				this._spnSpanTextMensageWarning.Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("Are you sure you want to delete these {0}  sentences?"),Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{Model.NumberSentecesToDelete})};


        if (this._spnSpanTextMensageWarning.Text is StringFormatValueWrapper)
        {
          // Text was just set to a format wrapper, so this branch always runs. The attribute is
          // built straight from the count: 12 sentences give one pair with an empty key and value
          // "12", no count gives value "". It is read when the element is built, not at render.
          List<object> sentenceValuesList = new List<object>(){new { key = string.Empty, value = Model.NumberSentecesToDelete.HasValue ? Model.NumberSentecesToDelete.Value.ToString() : string.Empty }};
          this._spnSpanTextMensageWarning.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
			}
		}
		/// <summary>
		/// Initializes the Confirmation Delete Sentences table row 2 element contained on this controller.
		/// </summary>
		public virtual void InitializeConfirmationDeleteSentencesmodalContentTablerow2Element()
		{
			if (this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2 == null) {
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null);
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2.Controller = this;
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2.Id = "mdboxConfirmationDeleteSentences_tblmodalContentTable_trrow2";
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2.ParentElement = this._mdboxConfirmationDeleteSentencesTblmodalContentTable;

				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2.Cells = new MVCViewTableCellCollection();

				InitializeConfirmationDeleteSentencesmodalContentTablerow2cell2Element();
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2.Cells.Add(this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2);

			}
		}
		/// <summary>
		/// Initializes the Confirmation Delete Sentences table row 2 cell 2 element contained on this controller.
		/// </summary>
		public virtual void InitializeConfirmationDeleteSentencesmodalContentTablerow2cell2Element()
		{
			if (this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2 == null) {
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null);
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2.Controller = this;
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2.Id = "mdboxConfirmationDeleteSentences_tblmodalContentTable_trrow2_tdcell2";
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2.ParentElement = this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2;

				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeButtonsConfirmCancelDeleteSentencesElement();
				this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2.ChildElements.Add(this._divButtonsConfirmCancelDeleteSentences);

			}
		}
		/// <summary>
		/// Initializes the divButtonsConfirmCancelDeleteSentences element contained on this controller.
		/// </summary>
		public virtual void InitializeButtonsConfirmCancelDeleteSentencesElement()
		{
			if (this._divButtonsConfirmCancelDeleteSentences == null) {
				this._divButtonsConfirmCancelDeleteSentences = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(sentenceCode: null);
				this._divButtonsConfirmCancelDeleteSentences.Controller = this;
				this._divButtonsConfirmCancelDeleteSentences.Id = "divButtonsConfirmCancelDeleteSentences";
				this._divButtonsConfirmCancelDeleteSentences.ParentElement = this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2;

				this._divButtonsConfirmCancelDeleteSentences.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeButtonConfirmElement();
				this._divButtonsConfirmCancelDeleteSentences.ChildElements.Add(this._btnButtonConfirm);

				InitializeButtonCancelElement();
				this._divButtonsConfirmCancelDeleteSentences.ChildElements.Add(this._btnButtonCancel);

			}
		}
		/// <summary>
		/// Initializes the Confirm element contained on this controller.
		/// </summary>
		public virtual void InitializeButtonConfirmElement()
		{
			if (this._btnButtonConfirm == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Confirm");
				this._btnButtonConfirm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(sentenceCode: "Translator.Core.GarbageManager.btnButtonConfirm");
				this._btnButtonConfirm.Controller = this;
				this._btnButtonConfirm.Id = "btnButtonConfirm";
				this._btnButtonConfirm.ParentElement = this._divButtonsConfirmCancelDeleteSentences;
				this._btnButtonConfirm.HelpText = sentenceText;
				this._btnButtonConfirm.Title = sentenceText;
				this._btnButtonConfirm.Text = sentenceText;


        // Same data-sentencevalues serialization as for the close button.
        if (this._btnButtonConfirm.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._btnButtonConfirm.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._btnButtonConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
				// Confirm sends an Ajax GET to OnGarbageManagerAttachmentUploaded with no
				// arguments and blocks the form; that action takes no parameters, so anything it
				// needs must already be in the model.
				this._btnButtonConfirm.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
							AreaName = AREA_NAME,
							ControllerName = "GarbageManager",
							ActionName = "OnGarbageManagerAttachmentUploaded",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get 	});
				GetServiceActionConfiguration (new List<string> {"GarbageManager.OnGarbageManagerAttachmentUploaded"}, this._btnButtonConfirm);
			}
		}

		/// <summary>
		/// Initializes the Cancel element contained on this controller.
		/// </summary>
		public virtual void InitializeButtonCancelElement()
		{
			if (this._btnButtonCancel == null) {
				StringValueWrapper sentenceText = new StringValueWrapper("Cancel");
				this._btnButtonCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(sentenceCode: "Translator.Core.GarbageManager.btnButtonCancel");
				this._btnButtonCancel.Controller = this;
				this._btnButtonCancel.Id = "btnButtonCancel";
				this._btnButtonCancel.ParentElement = this._divButtonsConfirmCancelDeleteSentences;
				this._btnButtonCancel.HelpText = sentenceText;
				this._btnButtonCancel.Title = sentenceText;
				this._btnButtonCancel.Text = sentenceText;


        // Same data-sentencevalues serialization as for the close button.
        if (this._btnButtonCancel.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper values = this._btnButtonCancel.Text as StringFormatValueWrapper;
          foreach (var item in values.Values)
          {
            sentenceValuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          this._btnButtonCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
				// Cancel only calls the client function CloseModalDialog with the button itself as
				// first argument; nothing is sent to the server.
				this._btnButtonCancel.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){
									MethodName = "CloseModalDialog",
									InsertThisLiteralAsFirstArgument = true
  				});
			}
		}

		/// <summary>
		/// Initializes the model elements.
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements first, then the main form tree, then the dialog tree, then
			// OnAfterInitializeElements, which can therefore adjust any element built here.
			base.InitializeElements();
			InitializeMainFormElement();
			InitializeConfirmationDeleteSentencesElement();
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Initializes the placeholder value for perspectives.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
            // The switch has only a default branch, so this method and the two below return null
            // in every case unless overridden; key and element are not read here.
            IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				default:
					break;
			}

			return result;
		}

		/// <summary>
		/// Initializes the placeholder help text for perspectives.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;

			var modelBusinessConfiguration = Model.CurrentPerspective;
			
			switch (modelBusinessConfiguration)
			{
				default:
					break;
			}

			return result;
		}

		/// <summary>
		/// Initializes the placeholder tool tip for perspectives.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;

			var modelBusinessConfiguration = Model.CurrentPerspective;
			
			switch (modelBusinessConfiguration)
			{
				default:
					break;
			}

			return result;
		}

		/// <summary>
		/// Cleans the elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulling every element field makes the next InitializeElements build a fresh tree,
			// because each initializer acts only while its field is null. ViewData entries stored
			// earlier are left as they are.
			this._frmMainForm = null;
			this._frmMainFormTblMainTable = null;
			this._frmMainFormTblMainTableTrRow1 = null;
			this._frmMainFormTblMainTableTrRow1TdCell1 = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
			this._frmMainFormTblMainTableTrRow2 = null;
			this._frmMainFormTblMainTableTrRow2TdCell1 = null;
			this._spnLanguageSelectionP2Gen = null;
			this._frmMainFormTblMainTableTrRow3 = null;
			this._frmMainFormTblMainTableTrRow3TdCell1 = null;
			this._fdsLanguageSection = null;
			this._fdsLanguageSectionTblTable1 = null;
			this._fdsLanguageSectionTblTable1TrRow1 = null;
			this._fdsLanguageSectionTblTable1TrRow1TdCell1 = null;
			this._spnLanguageGen = null;
			this._fdsLanguageSectionTblTable1TrRow1TdCell2 = null;
			this._selLanguage = null;
			this._fdsLanguageSectionTblTable1TrRow2 = null;
			this._fdsLanguageSectionTblTable1TrRow2TdCell1 = null;
			this._spnScopeGen = null;
			this._fdsLanguageSectionTblTable1TrRow2TdCell2 = null;
			this._selScope = null;
			this._fdsLanguageSectionTblTable1TrRow2TdCell3 = null;
			this._fdsLanguageSectionTblTable1TrRow3 = null;
			this._fdsLanguageSectionTblTable1TrRow3TdCell1 = null;
			this._btnDownload = null;
			this._btnUpload = null;
			this._mdboxConfirmationDeleteSentences = null;
			this._mdboxConfirmationDeleteSentencesTblmodalContentTable = null;
			this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1 = null;
			this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow1Tdcell1 = null;
			this._imgSmartyWarningP2Gen = null;
			this._spnSpanTextMensageWarning = null;
			this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2 = null;
			this._mdboxConfirmationDeleteSentencesTblmodalContentTableTrrow2Tdcell2 = null;
			this._divButtonsConfirmCancelDeleteSentences = null;
			this._btnButtonConfirm = null;
			this._btnButtonCancel = null;
		}

		/// <summary>
		/// Sets the model default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Initializes the model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}


		#region - Bound Actions -

		/// <summary>
		/// Fills the model with form data for action GarbageManager / Index.
		/// </summary>
		/// <param name="frmData">The RequestForm that contains current form data.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		#endregion

		/// <summary>
		/// Executes the form reference data version norm procedure.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Updates the form extensible attributes.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}


		#region - Actions -

		protected override GarbageManagerModel CreateModel()
		{
			// Passes _currentPerspective as it is, null included, while Index maps a null
			// perspective to the enum's zero value.
			return new GarbageManagerModel(GarbageManagerInitActionEnum.Index, _currentPerspective);
		}

		/// <summary>
		/// Index action method
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
            // With model storage enabled, Index starts from a new model each call:
            // BeforeModelInstanciation, construction, AfterModelInstanciation,
            // InitializeModelAttributes and SetModelDefaultValues run in that order, the last two
            // empty in this class.
            if (ModelStorageEnabled)
            {
             BeforeModelInstanciation();
				// A null _currentPerspective becomes (GarbageManagerPerspectiveEnum)0, the zero
				// value of the enum.
				this.Model = new GarbageManagerModel(GarbageManagerInitActionEnum.Index, _currentPerspective  == null ?  (GarbageManagerPerspectiveEnum)0 :  _currentPerspective.Value);
			    AfterModelInstanciation();
			    InitializeModelAttributes();
			    SetModelDefaultValues();
            }
		  
			// This stays the result when a check fails on an Ajax request, so such a request gets
			// an empty response.
			ActionResult result = new EmptyResult();

			// Credits are checked before the before-hooks; the action runs only when both pass,
			// and credits are charged only when IsActionSuccesful is true after the after-hooks.
			if (HasCreditsToPerformAction("GarbageManager.Index")) {
					if (ExecuteBeforeActionMetaAction("Index"))
					{
						result = IndexInternal();
						ExecuteAfterActionMetaAction("Index");

						if (this.IsActionSuccesful())
						{
							// The credit key is the screen code plus ".GarbageManager.Index",
							// giving "Translator.Core.GarbageManager.GarbageManager.Index".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GarbageManager.Index", "GarbageManager", "Translator");
						}

					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Index");

						// A non-Ajax request that fails a check still gets the main view, with
						// elements built so the page and the added message can render.
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}

			return result;
		}

		/// <summary>
		/// Index action internal logic method
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult IndexInternal()
		{
			// InitModel runs first so the model is filled before any element is built; the
			// selects, the upload callback and the dialog message read model nodes while
			// initializing.
			InitModel();

			// When a redirect has been started, no view is rendered and the elements are not
			// built.
			if (this.IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}

            // AvoidInitializingElements lets a caller skip building the tree and the view actions;
            // the view is still returned.
            if (!this.AvoidInitializingElements)
            {
                   InitializeElements();
                   this.InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Gets the index hyper link.
		/// </summary>
		/// <returns></returns>
		protected virtual string GetIndexHyperLink()
		{
			var linkBuilder = new StringBuilder();
			linkBuilder.Append(@"Core/GarbageManager/Index");
			// AppendFormat writes the perspective's enum name, so for the Default perspective the
			// link is "Core/GarbageManager/Index?Perspective=Default".
			linkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return linkBuilder.ToString();
		}

		/// <summary>
		/// Gets the hyper link.
		/// </summary>
		/// <returns></returns>
		protected override string GetHyperLink()
		{
			string result = null;
			if (Model != null)
			{
				// Only the Index init action has a link; any other init action, or a null model,
				// gives null.
				switch (Model.InitAction)
				{
					case GarbageManagerInitActionEnum.Index:
					result = GetIndexHyperLink();
					break;
					default:
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Gets the page identifier.
		/// </summary>
		/// <returns></returns>
		protected override string GetPageId()
		{
			string result = null;
			if (Model != null)
			{
				// Only the Default perspective maps to the page id and other perspectives give
				// null, while a null model falls back to the same id.
				switch (Model.CurrentPerspective)
				{
					case GarbageManagerPerspectiveEnum.Default:
					result = "18000485";
					break;
					default:
					break;
				}

			}
			else
			{
				result = "18000485";
			}

			return result;
		}

		/// <summary>
		/// Gets this page package identifier for access securing purposes (if any).
		/// </summary>
		/// <returns></returns>
		protected override string GetPackageId()
		{
			string result = null;
			if (this.Model != null)
			{
				// Unlike GetPageId, a null model gives null here; the Default perspective gives
				// the page id prefixed with "core.".
				switch (Model.CurrentPerspective)
				{
					case GarbageManagerPerspectiveEnum.Default:
					result = "core.18000485";
					break;
					default:
					break;
				}
			}

			return result;
		}


		/// <summary>
		/// Holds the selectedLanguageId of the latest DownloadGarbage call until
		/// ProcessDownloadGarbageBoundArguments copies it into the model.
		/// </summary>
		System.Nullable<long> _downloadGarbageSelectedLanguageId = null;

		/// <summary>
		/// Holds the selectedScopeId of the latest DownloadGarbage call for the same copy step.
		/// </summary>
		System.Nullable<long> _downloadGarbageSelectedScopeId = null;

		/// <summary>
		/// Downloads the garbage action.
		/// </summary>
		/// <param name="selectedLanguageId">The selected language id.</param>
		/// <param name="selectedScopeId">The selected scope id.</param>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DownloadGarbage(System.Nullable<long> selectedLanguageId, System.Nullable<long> selectedScopeId)
		{
            // Arguments are kept in fields so the virtual ProcessDownloadGarbageBoundArguments,
            // which takes no parameters, can reach them; they reach the model only when model
            // storage is enabled.
            _downloadGarbageSelectedLanguageId = selectedLanguageId;
            _downloadGarbageSelectedScopeId = selectedScopeId; 

            if (ModelStorageEnabled)
            {
                ProcessDownloadGarbageBoundArguments();
                // The context URL is updated after the arguments have been copied into the model.
                UpdateCurrentContextUrl();
            }
            
			ActionResult result = new EmptyResult();

			// Same credit and hook pipeline as Index, keyed "GarbageManager.DownloadGarbage".
			if (HasCreditsToPerformAction("GarbageManager.DownloadGarbage")) {
					if (ExecuteBeforeActionMetaAction("DownloadGarbage"))
					{
						result = DownloadGarbageInternal();
						ExecuteAfterActionMetaAction("DownloadGarbage");

						if (this.IsActionSuccesful())
						{
							// Charged under
							// "Translator.Core.GarbageManager.GarbageManager.DownloadGarbage".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GarbageManager.DownloadGarbage", "GarbageManager", "Translator");
						}

					}
					else
					{
						AddExecuteBeforeActionFailedMessage("DownloadGarbage");

						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}

			return result;
		}

		/// <summary>
		/// Downloads the garbage internal logic.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult DownloadGarbageInternal()
		{
			// Unlike IndexInternal there is no InitModel call, so the model is used as it stands;
			// elements already built on this instance are kept by their null checks.
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}


        protected virtual void ProcessDownloadGarbageBoundArguments() 
        {
             // Null arguments are copied as null, clearing any earlier value on the model nodes.
             this.Model.SelectedLanguageId.Value = _downloadGarbageSelectedLanguageId;
             this.Model.SelectedScopeId.Value = _downloadGarbageSelectedScopeId;
        }

		/// <summary>
		/// Occurs when garbagemanager attachment uploaded.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnGarbageManagerAttachmentUploaded()
		{
			// This action takes no arguments and does no model binding or context-URL update
			// before the shared pipeline.
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("GarbageManager.OnGarbageManagerAttachmentUploaded")) {
					if (ExecuteBeforeActionMetaAction("OnGarbageManagerAttachmentUploaded"))
					{
						result = OnGarbageManagerAttachmentUploadedInternal();
						ExecuteAfterActionMetaAction("OnGarbageManagerAttachmentUploaded");

						if (this.IsActionSuccesful())
						{
							// Charged under
							// "Translator.Core.GarbageManager.GarbageManager.OnGarbageManagerAttachmentUploaded".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GarbageManager.OnGarbageManagerAttachmentUploaded", "GarbageManager", "Translator");
						}

					}
					else
					{
						AddExecuteBeforeActionFailedMessage("OnGarbageManagerAttachmentUploaded");

						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}

			return result;
		}

		/// <summary>
		/// Occurs when garbagemanager attachment uploaded internal.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult OnGarbageManagerAttachmentUploadedInternal()
		{
			// Returns the main view with the elements built; no service call is made here.
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}

        /// <summary>
        /// Holds the popupModelKey of the latest OpenModalDialogConfirmation call; unlike fileId
        /// and format it is not copied into the model and is reachable only through the property
        /// below.
        /// </summary>
        string _openModalDialogConfirmationpopupModelKey = null;

        /// <summary>
        /// Gets or sets the popupModelKey argument.
        /// </summary>
        /// <value>
        /// The popupModelKey.
        /// </value>
		public string OpenModalDialogConfirmationpopupModelKey 
		{
			get
			{
				return _openModalDialogConfirmationpopupModelKey;
			}
			
			set
			{
				_openModalDialogConfirmationpopupModelKey = value;
			}
		}		

		/// <summary>
		/// fileId and format wait here until ProcessOpenModalDialogConfirmationBoundArguments
		/// copies them into Model.FileId and Model.Format.
		/// </summary>
		string _openModalDialogConfirmationFileId = null;

        string _openModalDialogConfirmationFormat = null;

		/// <summary>
		/// Opens the modalDialog confirmation action.
		/// </summary>
		/// <param name="popupModelKey">The Popup model key.</param>
		/// <param name="fileId">The file id.</param>
		/// <param name="format">The format.</param>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OpenModalDialogConfirmation(string popupModelKey, string fileId, string format)
		{
            // This is the action the upload popup's CallBackUrl points at; its parameters are
            // stored before the storage check so the property and the binding method can read
            // them.
            _openModalDialogConfirmationpopupModelKey = popupModelKey;
            _openModalDialogConfirmationFileId = fileId;
            _openModalDialogConfirmationFormat = format; 

            if (ModelStorageEnabled)
            {
                ProcessOpenModalDialogConfirmationBoundArguments();
                UpdateCurrentContextUrl();
            }
            
			ActionResult result = new EmptyResult();

			// Same credit and hook pipeline as Index, keyed
			// "GarbageManager.OpenModalDialogConfirmation".
			if (HasCreditsToPerformAction("GarbageManager.OpenModalDialogConfirmation")) {
					if (ExecuteBeforeActionMetaAction("OpenModalDialogConfirmation"))
					{
						result = OpenModalDialogConfirmationInternal();
						ExecuteAfterActionMetaAction("OpenModalDialogConfirmation");

						if (this.IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GarbageManager.OpenModalDialogConfirmation", "GarbageManager", "Translator");
						}

					}
					else
					{
						AddExecuteBeforeActionFailedMessage("OpenModalDialogConfirmation");

						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}

			return result;
		}

		/// <summary>
		/// Opens the modalDialog confirmation action internal.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult OpenModalDialogConfirmationInternal()
		{
			// Renders the main view; the confirmation dialog is built by InitializeElements but
			// starts hidden.
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}


        protected virtual void ProcessOpenModalDialogConfirmationBoundArguments() 
        {
             // Null arguments overwrite FileId and Format with null.
             this.Model.FileId.Value = _openModalDialogConfirmationFileId;
             this.Model.Format.Value = _openModalDialogConfirmationFormat;
        }
		#endregion

		#region - Model Initialization -

		/// <summary>
		/// Initializes the model internal implementation.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service is skipped and the model keeps
			// whatever values it already has.
			if (!this.AvoidCallingInitTransaction) {
				InitGarbageManagerModelResponseMessage resp = null;
			      
				// The client is disposed when the using block ends, before FillModel runs, and the
				// response is used after that; an exception from the call leaves this method after
				// disposal, with the model untouched.
				using (var serviceClient = new CoreServiceClient()) {
					var req = new InitGarbageManagerModelRequestMessage(this.CurrentUserContext);
					// FillInitModelRequestMessage is empty here, so the request carries only the
					// current user context unless a subclass adds more.
					this.FillInitModelRequestMessage(req);
					resp = serviceClient.InitGarbageManagerModel(req);
				}
				this.FillModel(resp);

				// The page name is the screen label sentence for ScreenCode, with an empty string
				// as the second argument.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, ""));
			}
		}

		/// <summary>
		/// Fills the model with the response message of the init service operation.
		/// </summary>
		/// <param name="resp">The response.</param>
		protected virtual void FillModel(InitGarbageManagerModelResponseMessage resp)
		{
			// FillModel expects a non-null response. Each scalar is copied only when present, and
			// OriginalValue is set to the same value so the node starts unchanged; a null field
			// leaves both the previous value and original in place.
			if (resp.SelectedLanguageId != null ) {
				this.Model.SelectedLanguageId.Value = resp.SelectedLanguageId;
				this.Model.SelectedLanguageId.OriginalValue = this.Model.SelectedLanguageId.Value;
			}

			// Lists are replaced only when non-null and non-empty, so an empty Languages list from
			// the service keeps the current options. Transform receives the current value and the
			// response list and its result becomes both value and original.
			if (resp.Languages != null && resp.Languages.Count > 0) {
				this.Model.Languages.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.Languages.Value, resp.Languages);
				this.Model.Languages.OriginalValue = this.Model.Languages.Value;
			}

			if (resp.FileId != null ) {
				this.Model.FileId.Value = resp.FileId;
				this.Model.FileId.OriginalValue = this.Model.FileId.Value;
			}

			if (resp.Format != null ) {
				this.Model.Format.Value = resp.Format;
				this.Model.Format.OriginalValue = this.Model.Format.Value;
			}

			if (resp.SelectedScopeId != null ) {
				this.Model.SelectedScopeId.Value = resp.SelectedScopeId;
				this.Model.SelectedScopeId.OriginalValue = this.Model.SelectedScopeId.Value;
			}

			// This count feeds the {0} of the delete confirmation message and its
			// data-sentencevalues attribute.
			if (resp.NumberSentecesToDelete != null ) {
				this.Model.NumberSentecesToDelete.Value = resp.NumberSentecesToDelete;
				this.Model.NumberSentecesToDelete.OriginalValue = this.Model.NumberSentecesToDelete.Value;
			}

			// Scopes follow the same rule as Languages: an empty list keeps the current options.
			if (resp.Scopes != null && resp.Scopes.Count > 0) {
				this.Model.Scopes.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.Scopes.Value, resp.Scopes);
				this.Model.Scopes.OriginalValue = this.Model.Scopes.Value;
			}
			// OnAfterFillModel runs after every field has been set, so a hook there sees the
			// filled model.
			this.OnAfterFillModel();
		}

		/// <summary>
		/// Fills the init model request message.
		/// </summary>
		/// <param name="req">The request.</param>
		protected virtual void FillInitModelRequestMessage(InitGarbageManagerModelRequestMessage req)
		{
		}
		#endregion

			
	}
}
