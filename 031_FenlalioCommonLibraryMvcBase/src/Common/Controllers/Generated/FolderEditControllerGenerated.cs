/*
 * Builds and drives a form for creating a folder: a name text box, an owner-type radio group, and
 * Create and Cancel buttons. InitializeElements builds the view-element tree top-down. Each
 * Initialize method creates its element once, stores it in a field, builds its children and then
 * adds them. Create prepares the model, loads it from the common service through InitModelInternal
 * and FillModel, and renders the view. CreateFolder receives the posted form, validates the model
 * and runs the overridable CreateFolderInternal. Both actions are wrapped in credit checks and
 * before/after meta-actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Newtonsoft.Json;

// Controller Gerado {Id = 77000002}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Abstract controller that subclasses extend through its virtual Initialize methods, its
	/// Internal action bodies and its empty hook methods. Each element field is filled lazily and
	/// kept until CleanElements resets it.
	/// </summary>
	public abstract class FolderEditControllerGenerated : AlneDexMVCControllerBase<FolderEditModel>
	{
		private const string AREA_NAME = "Common";
		private const string CONTROLLER_NAME = "FolderEdit";
		private const string VIEW_NAME = "FolderEdit";

		/// <summary>
		/// Perspective handed to the model constructors. CreateModel passes it as is, while Create
		/// substitutes FolderEditPerspectiveEnum.Default when it has no value.
		/// </summary>
		private FolderEditPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Element fields form a tree that mirrors the rendered markup. Each field stays null until
		/// its Initialize method runs, and that null check is what stops the element from being
		/// built twice.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _frmMainFormTblMainTableTrFormRow;
		protected MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1;
		protected MVCViewFieldSet _fdsFormFieldSetP2Gen;
		protected MVCViewTable _fdsFormFieldSetP2GenTblFormTable;
		protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrFormRow1;
		protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1;
		protected MVCViewLabel _lblFolderNameGen;
		protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2;
		protected MVCViewTextBox _txtNameTextBox;
		protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3;
		protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrFormRow2;
		protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1;
		protected MVCViewLabel _lblFolderTypeGen;
		protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2;
		protected MVCViewRadioButtonGroup _rdbgOwnerTypeRadioButtonGroup;
		protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3;
		protected MVCViewTableRow _frmMainFormTblMainTableTrButtonRow;
		protected MVCViewTableCell _frmMainFormTblMainTableTrButtonRowTdCell2;
		protected MVCViewDiv _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;
		protected MVCViewButton _btnCreateGen;
		protected MVCViewButton _btnCancelGen;

		/// <summary>
		/// Created on first request by BreadCrumbAvailabledScreenCodes and then reused for the life
		/// of the controller instance.
		/// </summary>
		List<string> availableScreenCodes;

		public override string ReleaseName { get { return "CommonLibrary"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		public override string ScreenCode { get { return "CommonLibrary.Common.FolderEdit"; } }

		/// <summary>
		/// Returns the same list instance on every call, so entries a caller adds persist across
		/// calls. The list starts empty.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string> { };
			}
			return this.availableScreenCodes;
		}

		/// <summary>
		/// Returns true for every request, so the base class sees the same flag for this screen no
		/// matter what the model holds.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}

		/// <summary>
		/// Root of the element tree. The form field is assigned before
		/// InitializeMainFormMainTableElement runs, because the table reads _frmMainForm as its
		/// ParentElement. Calling a child initializer first would leave that parent null. The
		/// finished form is published in ViewData under its id so the view can render it.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null) {
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm"
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				
				
				// Pressing Enter in the form is routed to the Create button by its id, so it fires
				// the same CreateFolder postback as a click.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnCreateGen")){
				});
			}
		}
		/// <summary>
		/// Row order in ChildElements sets the render order: the form row first, then the button
		/// row.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (_frmMainFormTblMainTable == null) {
				_frmMainFormTblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableFormRowElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRow);
				InitializeMainFormMainTableButtonRowElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtonRow);
			}
		}
		public virtual void InitializeMainFormMainTableFormRowElement()
		{
			if (_frmMainFormTblMainTableTrFormRow == null) {
				_frmMainFormTblMainTableTrFormRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trFormRow",
					ParentElement = _frmMainFormTblMainTable
				};
				_frmMainFormTblMainTableTrFormRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableFormRowCell1Element();
				_frmMainFormTblMainTableTrFormRow.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1);
			}
		}
		public virtual void InitializeMainFormMainTableFormRowCell1Element()
		{
			if (_frmMainFormTblMainTableTrFormRowTdCell1 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrFormRow
				};
				_frmMainFormTblMainTableTrFormRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFormFieldSetP2GenElement();
				_frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_fdsFormFieldSetP2Gen);
			}
		}
		/// <summary>
		/// The fieldset uses the same wrapped text for its help text, title and legend.
		/// SentenceCode gives the key that the text can be looked up under.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenElement()
		{
			if (_fdsFormFieldSetP2Gen == null) {
				// A single wrapper instance is shared by the three text properties, so replacing
				// it on one element property does not affect the others but changing the wrapper
				// itself would.
				var initializeViewElementGenerateTextParameter1 = new StringValueWrapper("Folder Definition");
				_fdsFormFieldSetP2Gen = new MVCViewFieldSet("CommonLibrary.Common.FolderEdit.fdsFormFieldSetP2Gen")
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen",
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1,
					
					
					HelpText = initializeViewElementGenerateTextParameter1, 
					Title = initializeViewElementGenerateTextParameter1, 
					Legend = initializeViewElementGenerateTextParameter1, 
					SentenceCode = "CommonLibrary.Common.FolderEdit.fdsFormFieldSetP2Gen.ScreenElementHelpText",
				};
				_fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFormFieldSetP2GenFormTableElement();
				_fdsFormFieldSetP2Gen.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTable);
			}
		}
		public virtual void InitializeFormFieldSetP2GenFormTableElement()
		{
			if (_fdsFormFieldSetP2GenTblFormTable == null) {
				_fdsFormFieldSetP2GenTblFormTable = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable",
					CssClass = "Form",
					ParentElement = _fdsFormFieldSetP2Gen
				};
				_fdsFormFieldSetP2GenTblFormTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFormFieldSetP2GenFormTableFormRow1Element();
				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1);
				InitializeFormFieldSetP2GenFormTableFormRow2Element();
				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow2);
			}
		}
		public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Element()
		{
			if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1",
					ParentElement = _fdsFormFieldSetP2GenTblFormTable
				};
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1.Cells = new MVCViewTableCellCollection();
				InitializeFormFieldSetP2GenFormTableFormRow1Cell1Element();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1);
				InitializeFormFieldSetP2GenFormTableFormRow1Cell2Element();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2);
				InitializeFormFieldSetP2GenFormTableFormRow1Cell3Element();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3);
			}
		}
		/// <summary>
		/// Each field row has three cells in a fixed order: Label, Field and Validation. The
		/// CssClass values are what distinguish them in the markup.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell1Element()
		{
			if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1
				};
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFolderNameGenElement();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ChildElements.Add(_lblFolderNameGen);
			}
		}
		/// <summary>
		/// Label text comes from a fixed wrapper. The constructor argument is the label's sentence
		/// code.
		/// </summary>
		public virtual void InitializeFolderNameGenElement()
		{
			if (_lblFolderNameGen == null) {
				var initializeViewElementGenerateTextParameter1 = new StringValueWrapper("Folder Name");
				_lblFolderNameGen = new MVCViewLabel("CommonLibrary.Common.FolderEdit.lblFolderNameGen")
				{
					Controller = this,
					Id = "lblFolderNameGen",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1,
					
					
					HelpText = initializeViewElementGenerateTextParameter1, 
					Title = initializeViewElementGenerateTextParameter1, 
					Text = initializeViewElementGenerateTextParameter1
				};
				// Runs only when the label text is a StringFormatValueWrapper. It then writes the
				// format arguments to a data-sentencevalues attribute as JSON for client-side use.
				if (_lblFolderNameGen.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<Object>();
					StringFormatValueWrapper textCached = _lblFolderNameGen.Text as StringFormatValueWrapper;
				// Each argument becomes an entry with an empty SentenceCode. An argument without a
				// value is written as an empty string. For example, arguments "A" and one unset
				// value give
				// [{SentenceCode:"",SentenceValue:"A"},{SentenceCode:"",SentenceValue:""}].
				foreach (IValueWrapper<string> itemsentenceValues in textCached.Values) {
					sentenceValues.Add(new {
						SentenceCode=string.Empty,
						SentenceValue=itemsentenceValues.HasValue ? itemsentenceValues.Value : string.Empty
					});
				}
							_lblFolderNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell2Element()
		{
			if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1
				};
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNameTextBoxElement();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2.ChildElements.Add(_txtNameTextBox);
			}
		}
		/// <summary>
		/// Value is read from Model.NewFolder.Value.Name at construction, so the model and its
		/// NewFolder must already be set up, as InitializeModelAttributes does. ValueNode is a
		/// lambda and reads the node again each time it is invoked. MaxLength caps input at 100
		/// characters.
		/// </summary>
		public virtual void InitializeNameTextBoxElement()
		{
			if (_txtNameTextBox == null) {
				var defaultViewElementGenerateTextParameter = new StringValueWrapper("");
				_txtNameTextBox = new MVCViewTextBox("CommonLibrary.Common.FolderEdit.txtNameTextBox")
				{
					Controller = this,
					Id = "txtNameTextBox",
					Name = "txtNameTextBox",
					
					
					ValueNode = () => this.Model.NewFolder.Value.Name,
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2,
					
					
					HelpText = defaultViewElementGenerateTextParameter, 
					Title = defaultViewElementGenerateTextParameter, 
					Value = Model.NewFolder.Value.Name, 
					MaxLength = 100
				};
				// A node identifier named after the text box is attached to the model's Name node
				// only when the folder exists and the node is present and enabled. A disabled node
				// keeps whatever NodeId it already had.
				if (Model.NewFolder.HasValue && Model.NewFolder.Value.Name != null && Model.NewFolder.Value.Name.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.NewFolder.Value.Name);
					nodeId.Name = "txtNameTextBox";
					Model.NewFolder.Value.Name.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// The validation cell is created with a CssClass and parent only. No child collection is
		/// assigned here.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell3Element()
		{
			if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1
				};
			}
		}
		public virtual void InitializeFormFieldSetP2GenFormTableFormRow2Element()
		{
			if (_fdsFormFieldSetP2GenTblFormTableTrFormRow2 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow2",
					ParentElement = _fdsFormFieldSetP2GenTblFormTable
				};
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2.Cells = new MVCViewTableCellCollection();
				InitializeFormFieldSetP2GenFormTableFormRow2Cell1Element();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1);
				InitializeFormFieldSetP2GenFormTableFormRow2Cell2Element();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2);
				InitializeFormFieldSetP2GenFormTableFormRow2Cell3Element();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3);
			}
		}
		public virtual void InitializeFormFieldSetP2GenFormTableFormRow2Cell1Element()
		{
			if (_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2
				};
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFolderTypeGenElement();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1.ChildElements.Add(_lblFolderTypeGen);
			}
		}
		public virtual void InitializeFolderTypeGenElement()
		{
			if (_lblFolderTypeGen == null) {
				var initializeViewElementGenerateTextParameter1 = new StringValueWrapper("Folder Type");
				_lblFolderTypeGen = new MVCViewLabel("CommonLibrary.Common.FolderEdit.lblFolderTypeGen")
				{
					Controller = this,
					Id = "lblFolderTypeGen",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1,
					
					
					HelpText = initializeViewElementGenerateTextParameter1, 
					Title = initializeViewElementGenerateTextParameter1, 
					Text = initializeViewElementGenerateTextParameter1
				};
				if (_lblFolderTypeGen.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<Object>();
					StringFormatValueWrapper textCached = _lblFolderTypeGen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> itemsentenceValues in textCached.Values) {
					sentenceValues.Add(new {
						SentenceCode=string.Empty,
						SentenceValue=itemsentenceValues.HasValue ? itemsentenceValues.Value : string.Empty
					});
				}
							_lblFolderTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		public virtual void InitializeFormFieldSetP2GenFormTableFormRow2Cell2Element()
		{
			if (_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2
				};
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeOwnerTypeRadioButtonGroupElement();
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2.ChildElements.Add(_rdbgOwnerTypeRadioButtonGroup);
			}
		}
		/// <summary>
		/// The radio group is bound to the owner's OwnerType node. Its buttons are produced from
		/// Model.OwnerTypes by the item creator rather than added as child elements.
		/// </summary>
		public virtual void InitializeOwnerTypeRadioButtonGroupElement()
		{
			if (_rdbgOwnerTypeRadioButtonGroup == null) {
				_rdbgOwnerTypeRadioButtonGroup = new MVCViewRadioButtonGroup()
				{
					Controller = this,
					Id = "rdbgOwnerTypeRadioButtonGroup",
					Name = "rdbgOwnerTypeRadioButtonGroup",
					
					ValueNode = () => this.Model.NewFolder.Value.Owner.Value.OwnerType,
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2
				};
				// One radio button is created per entry in Model.OwnerTypes. The sentence code and
				// text use the enum member name, and the submitted value is its underlying
				// integer. For example, a member whose integer is 2 posts "2". A button is checked
				// only when the folder's OwnerType has a value equal to that entry.
				_rdbgOwnerTypeRadioButtonGroup.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<OwnerTypeValueNode, OwnerTypeDataContract?>(Model.OwnerTypes, itemOwnerTypeRadioButtonGroup =>
				{
					return new MVCViewRadioButton("CommonLibrary.Common.OwnerType." + itemOwnerTypeRadioButtonGroup.Value.ToString()) 
					{
						Text = new StringValueWrapper(itemOwnerTypeRadioButtonGroup.Value.ToString()),
						Value = new StringValueWrapper(((Int32)itemOwnerTypeRadioButtonGroup.Value.Value).ToString()),
						Checked = this.Model.NewFolder.Value.Owner.Value.OwnerType.HasValue && this.Model.NewFolder.Value.Owner.Value.OwnerType.Value.Equals(itemOwnerTypeRadioButtonGroup.Value)
					};
				}
				);
				
				// Registers the owner-type screen code once so the radio-button sentence codes
				// built above can be resolved. AddIfNew keeps it from appearing twice on repeated
				// builds.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.OwnerType");
				
				// Same rule as the name box: the NodeId is attached only when the folder, its
				// owner and the OwnerType node all exist and the node is enabled.
				if (this.Model.NewFolder.HasValue && this.Model.NewFolder.Value.Owner.HasValue && this.Model.NewFolder.Value.Owner.Value.OwnerType != null && this.Model.NewFolder.Value.Owner.Value.OwnerType.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.NewFolder.Value.Owner.Value.OwnerType);
					nodeId.Name = "rdbgOwnerTypeRadioButtonGroup";
					Model.NewFolder.Value.Owner.Value.OwnerType.NodeId = nodeId;
				}
			}
		}
		public virtual void InitializeFormFieldSetP2GenFormTableFormRow2Cell3Element()
		{
			if (_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2
				};
			}
		}
		public virtual void InitializeMainFormMainTableButtonRowElement()
		{
			if (_frmMainFormTblMainTableTrButtonRow == null) {
				_frmMainFormTblMainTableTrButtonRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trButtonRow",
					ParentElement = _frmMainFormTblMainTable
				};
				_frmMainFormTblMainTableTrButtonRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableButtonRowCell2Element();
				_frmMainFormTblMainTableTrButtonRow.Cells.Add(_frmMainFormTblMainTableTrButtonRowTdCell2);
			}
		}
		public virtual void InitializeMainFormMainTableButtonRowCell2Element()
		{
			if (_frmMainFormTblMainTableTrButtonRowTdCell2 == null) {
				_frmMainFormTblMainTableTrButtonRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2",
					ParentElement = _frmMainFormTblMainTableTrButtonRow
				};
				_frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableButtonRowCell2Div1Element();
				_frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements.Add(_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1);
			}
		}
		/// <summary>
		/// Both buttons share one div. Create is added before Cancel, which fixes their order on
		/// the page.
		/// </summary>
		public virtual void InitializeMainFormMainTableButtonRowCell2Div1Element()
		{
			if (_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 == null) {
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1",
					CssClass = "FenlalioButtonLine",
					ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2
				};
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCreateGenElement();
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnCreateGen);
				InitializeCancelGenElement();
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnCancelGen);
			}
		}
		/// <summary>
		/// Create button that posts the form to CreateFolder.
		/// </summary>
		public virtual void InitializeCreateGenElement()
		{
			if (_btnCreateGen == null) {
				var initializeViewElementGenerateTextParameter1 = new StringValueWrapper("Create");
				_btnCreateGen = new MVCViewButton("CommonLibrary.Common.FolderEdit.btnCreateGen")
				{
					Controller = this,
					Id = "btnCreateGen",
					CssClass = "btn btn-sm btn-main",
					ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1,
					
					
					HelpText = initializeViewElementGenerateTextParameter1, 
					Title = initializeViewElementGenerateTextParameter1, 
					Text = initializeViewElementGenerateTextParameter1
				};
				if (_btnCreateGen.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<Object>();
					StringFormatValueWrapper textCached = _btnCreateGen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> itemsentenceValues in textCached.Values) {
					sentenceValues.Add(new {
						SentenceCode=string.Empty,
						SentenceValue=itemsentenceValues.HasValue ? itemsentenceValues.Value : string.Empty
					});
				}
							_btnCreateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Posts the form by AJAX to CreateFolder on this controller's area and controller.
				// The form is blocked while the request runs, and BypassFormSubmit is false so the
				// field values are sent with the request.
				_btnCreateGen.OnClick.Add(new MVCViewElementPostBackTrigger(){
					AreaName = this.AreaName, ControllerName = this.ControllerName,
				BypassFormSubmit = false, ActionName = "CreateFolder", UseAjax = true, BlockForm = true
				});
				// Applies the service action configuration registered under
				// "FolderEdit.CreateFolder" to the button, the same key that CreateFolder checks
				// credits against.
				GetServiceActionConfiguration(new string[]{"FolderEdit.CreateFolder"}, _btnCreateGen);
			}
		}
		/// <summary>
		/// Cancel issues no request. It only calls the client-side CloseModalSupportView function.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null) {
				var initializeViewElementGenerateTextParameter1 = new StringValueWrapper("Cancel");
				_btnCancelGen = new MVCViewButton("CommonLibrary.Common.FolderEdit.btnCancelGen")
				{
					Controller = this,
					Id = "btnCancelGen",
					CssClass = "FenlalioButton",
					ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1,
					
					
					HelpText = initializeViewElementGenerateTextParameter1, 
					Title = initializeViewElementGenerateTextParameter1, 
					Text = initializeViewElementGenerateTextParameter1
				};
				if (_btnCancelGen.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<Object>();
					StringFormatValueWrapper textCached = _btnCancelGen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> itemsentenceValues in textCached.Values) {
					sentenceValues.Add(new {
						SentenceCode=string.Empty,
						SentenceValue=itemsentenceValues.HasValue ? itemsentenceValues.Value : string.Empty
					});
				}
							_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				_btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
					MethodName = "CloseModalSupportView"
				});
			}
		}
		/// <summary>
		/// Order matters here. The base elements are built first, then this screen's tree, and only
		/// then OnAfterInitializeElements, so the hook can rely on every element field being set.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// The switch has only a default branch, so for every perspective this and the two methods
		/// below return null. Override them to supply per-perspective placeholder text.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> element_placeholder_value = null;
			switch ((FolderEditPerspectiveEnum)this.Model.CurrentPerspective)
			{
				default:
					break;
			}

			return element_placeholder_value;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> element_placeholder_helptext = null;
			switch ((FolderEditPerspectiveEnum)this.Model.CurrentPerspective)
			{
				default:
					break;
			}

			return element_placeholder_helptext;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> element_placeholder_tooltip = null;
			switch ((FolderEditPerspectiveEnum)this.Model.CurrentPerspective)
			{
				default:
					break;
			}

			return element_placeholder_tooltip;
		}

		/// <summary>
		/// Clears every element field. After this the next InitializeElements rebuilds the whole
		/// tree and reads current model values, instead of reusing the earlier elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._frmMainFormTblMainTable = null;
			this._frmMainFormTblMainTableTrFormRow = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1 = null;
			this._fdsFormFieldSetP2Gen = null;
			this._fdsFormFieldSetP2GenTblFormTable = null;
			this._fdsFormFieldSetP2GenTblFormTableTrFormRow1 = null;
			this._fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 = null;
			this._lblFolderNameGen = null;
			this._fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2 = null;
			this._txtNameTextBox = null;
			this._fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3 = null;
			this._fdsFormFieldSetP2GenTblFormTableTrFormRow2 = null;
			this._fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1 = null;
			this._lblFolderTypeGen = null;
			this._fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2 = null;
			this._rdbgOwnerTypeRadioButtonGroup = null;
			this._fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3 = null;
			this._frmMainFormTblMainTableTrButtonRow = null;
			this._frmMainFormTblMainTableTrButtonRowTdCell2 = null;
			this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = null;
			this._btnCreateGen = null;
			this._btnCancelGen = null;
		}

	
		/// <summary>
		/// Fills only values that are still unset, so data already loaded or posted is kept. It
		/// dereferences NewFolder.Value and Owner.Value, so InitializeModelAttributes must run
		/// first, as Create does.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// A new folder is attributed to the current user when no creator code is present.
			if (!this.Model.NewFolder.Value.Owner.Value.CreatedByUserCode.HasValue)
			{
				this.Model.NewFolder.Value.Owner.Value.CreatedByUserCode.Value = UserContext.CurrentUserContext.UserCode;
			}
			
			// Owner type defaults to User, which is also the radio button that is pre-checked when
			// the form is first shown.
			if (!this.Model.NewFolder.Value.Owner.Value.OwnerType.HasValue)
			{
				this.Model.NewFolder.Value.Owner.Value.OwnerType.Value = OwnerTypeDataContract.User;
			}
		}

		/// <summary>
		/// Replaces any existing folder and owner with fresh instances. Running it after data has
		/// been loaded would discard that data.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.NewFolder.Value = new FolderModel(); 
			this.Model.NewFolder.Value.Owner.Value = new FolderOwnerModel(); 
		}
		/// <summary>
		/// Handles the Create button postback and returns an EmptyResult or a re-rendered view
		/// depending on the outcome and on whether the request is AJAX.
		/// </summary>
		public ActionResult CreateFolder(FormCollection frmData)
		{
			// Without model storage the model may not survive between requests, so a null model is
			// rebuilt before the posted values are applied.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel(false);
			}
			// Posted form values are written into the model's value nodes before validation, so
			// validation sees what the user entered.
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			// Validate is called only when IsValid is already true, because of the short-circuit
			// &&.
			if (this.Model.IsValid && this.Model.Validate())
			{
				ActionResult actionResult = new EmptyResult();
				// Credits are checked against "FolderEdit.CreateFolder". When the action succeeds,
				// the charge is recorded under ScreenCode + ".FolderEdit.CreateFolder".
				if (this.HasCreditsToPerformAction("FolderEdit.CreateFolder"))
				{
					if (this.ExecuteBeforeActionMetaAction("CreateFolder"))
					{
						actionResult = this.CreateFolderInternal(frmData);
						this.ExecuteAfterActionMetaAction("CreateFolder");
	
						// Credit is recorded only when the action reports success, after the
						// after-meta-action has run.
						if (this.IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FolderEdit.CreateFolder", "FolderEdit", "CommonLibrary");
						}
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("CreateFolder");
						// For AJAX requests the failure message is added but the EmptyResult is
						// kept. A full request re-renders the form with the message.
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							actionResult = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				}
				return actionResult;
			}
			else 
			{
				// An invalid model on an AJAX post returns an empty result. A full post rebuilds
				// the elements and shows the form again with the model as posted.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				this.InitializeElements();
				return View(this.ViewName, this.Model);
			}
		}
		
		/// <summary>
		/// Default body just re-renders the form. Override it to perform the actual folder
		/// creation.
		/// </summary>
		protected virtual ActionResult CreateFolderInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}
		protected virtual void AddValidationNodesForCreateFolder()
		{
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
		/// Passes _currentPerspective unchanged, including null, unlike Create, which falls back to
		/// Default.
		/// </summary>
		protected override FolderEditModel CreateModel()
		{
			return new FolderEditModel(FolderEditInitActionEnum.Create, _currentPerspective);
		}
	
		/// <summary>
		/// GET entry point for a new folder. Its credit and meta-action handling follows the same
		/// pattern as CreateFolder.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			
			// The model is built here only when model storage is enabled. The sequence is:
			// instantiate with the perspective or Default, create the folder and owner objects,
			// then apply defaults. Defaults must come after the objects exist.
			if (this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				this.Model = new FolderEditModel(FolderEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : FolderEditPerspectiveEnum.Default);
				AfterModelInstanciation();
				InitializeModelAttributes();
				this.SetModelDefaultValues();
			}
			ActionResult actionResult = new EmptyResult();
			// Failure paths match CreateFolder: a message is always added, and the view is
			// re-rendered only for non-AJAX requests.
			if (this.HasCreditsToPerformAction("FolderEdit.Create"))
			{
				if (this.ExecuteBeforeActionMetaAction("Create"))
				{
					actionResult = this.CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FolderEdit.Create", "FolderEdit", "CommonLibrary");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Create");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
	
		/// <summary>
		/// Loads the model and renders the view. When the request is already being redirected it
		/// returns an empty result and skips the element build.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			this.InitModel();
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			// When AvoidInitializingElements is set, the view is returned without building the
			// elements or view actions.
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Relative link back to this screen's Create action that carries the current perspective.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			var queryString = new StringBuilder();
			queryString.Append("Common/FolderEdit/Create");
			// The enum value formats as its member name, for example
			// "Common/FolderEdit/Create?Perspective=Default".
			queryString.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return queryString.ToString();
		}
		/// <summary>
		/// Produces a link only for a model created with the Create init action. Otherwise, and
		/// when there is no model, it returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
			
			string hyperlink = null;
			if ((this.Model != null) && (this.Model.InitAction == FolderEditInitActionEnum.Create))
			{
				hyperlink = this.GetCreateHyperLink();
			}
			return hyperlink;
		}
		/// <summary>
		/// A null model yields the fixed page id, and so does a model in the Default perspective.
		/// Any other perspective yields null.
		/// </summary>
		protected override string GetPageId()
		{
			
			string pageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == FolderEditPerspectiveEnum.Default)
				{
					pageId = "77000002";
				}
			}
			else
			{
				pageId = "77000002";
			}
			return pageId;
		}
		/// <summary>
		/// Unlike GetPageId, a null model gives null here. Only a model in the Default perspective
		/// gets "common.77000002".
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if ((this.Model != null) && (this.Model.CurrentPerspective == FolderEditPerspectiveEnum.Default))
			{
				packageId = "common.77000002";
			}				
			return packageId;
		}
		
		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. In that case the model keeps
		/// whatever it already holds and CurrentPageName is not set.
		/// </summary>
		protected override void InitModelInternal()
		{
			
			if (!this.AvoidCallingInitTransaction)
			{
				InitFolderEditModelResponseMessage resp = null;
				
				// The service client is created in a using block, so it is disposed once the
				// response is received. FillModel then runs after the client has been released.
				using (var service = new CommonServiceClient())
				{
					var req = new InitFolderEditModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(req);
					resp = service.InitFolderEditModel(req);
				}
				// FillModel dereferences resp, so a null response from the service would fail
				// here. The page name is then looked up from the screen label sentence.
				this.FillModel(resp);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "FolderEdit"));
			}
		}
		/// <summary>
		/// Copies the service response into the model and marks the copied values as original by
		/// assigning them to OriginalValue.
		/// </summary>
		protected virtual void FillModel(InitFolderEditModelResponseMessage resp)
		{
			// A missing NewFolder in the response leaves the folder built by
			// InitializeModelAttributes in place.
			if (resp.NewFolder != null)
			{
				
				this.Model.NewFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.NewFolder.Value,  resp.NewFolder);
				this.Model.NewFolder.OriginalValue = this.Model.NewFolder.Value;
			}
			// A null or empty OwnerTypes list leaves Model.OwnerTypes unchanged, so the radio
			// group keeps whatever items the model already had.
			if ((resp.OwnerTypes != null) && (resp.OwnerTypes.Count > 0))
			{
				this.Model.OwnerTypes.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.OwnerTypes.Value, resp.OwnerTypes);
				this.Model.OwnerTypes.OriginalValue = this.Model.OwnerTypes.Value;
			}
			this.OnAfterFillModel();
		}
		/// <summary>
		/// Called just before InitFolderEditModel is sent. Override it to add fields to the
		/// request. The default adds nothing.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitFolderEditModelRequestMessage req)
		{
			
		}
	}
}
