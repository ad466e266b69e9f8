/*
 * Builds and serves the dialog that creates a query folder. The form holds query name and
 * description boxes, a folder name box capped at 100 characters, an owner-type radio group, and
 * Create and Cancel buttons. The GET action Create builds the model, fills it from the
 * Querybuilder service through InitModelInternal and FillModel, and renders the view.
 * InitializeElements assembles the element tree top-down: each Initialize method builds its
 * element once, links it to this controller and its parent, and the caller adds it to the parent's
 * children. The CreateFolder post copies the form into the model, validates it, checks credits and
 * runs the before/after meta actions around CreateFolderInternal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated {
    /// <summary>
    /// QueryFolderEdit generated controller
    /// </summary>
    public abstract class QueryFolderEditControllerGenerated : AlneDexMVCControllerBase<QueryFolderEditModel>  {
        #region Variables
        /// <summary>
        /// The area, controller and view names are returned by the overriding properties below. The
        /// view name is also what each View(ViewName, Model) call in this class renders, so
        /// changing it changes the template for every path that re-renders the form.
        /// </summary>
        private const string AREA_NAME = "Querybuilder";
        private const string CONTROLLER_NAME = "QueryFolderEdit";
        private const string VIEW_NAME = "QueryFolderEdit";
        /// <summary>
        /// Perspective handed to the model constructor in CreateModel and Create. CreateModel
        /// passes it as it is, nullable. Create substitutes the enum's default value when it is
        /// null.
        /// </summary>
        private QueryFolderEditPerspectiveEnum? _currentPerspective;
        #region View Elements 
        /// <summary>
        /// Root of the element tree. Each field in this region stays null until its Initialize
        /// method runs. CleanElements sets them all back to null, and that is what lets the next
        /// InitializeElements build fresh elements instead of reusing the old ones.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrFormRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1;
        /// <summary>
        /// The fieldset wraps the inner form table. That table has four rows, and each row is split
        /// into a label cell, a field cell and a validation cell, named TdCell1 to TdCell3.
        /// </summary>
        protected MVCViewFieldSet _fdsFormFieldSetP2Gen;
        protected MVCViewTable _fdsFormFieldSetP2GenTblFormTable;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1;
        protected MVCViewLabel _lblQueryNameLabel;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2;
        protected MVCViewTextBox _txtQueryNameTextBox;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1;
        protected MVCViewLabel _lblQueryDescriptionLabel;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2;
        protected MVCViewTextBox _txtQueryDescriptionTextBox;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3;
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
        /// <summary>
        /// Radio group bound to the new folder's owner type. Its buttons are produced from
        /// Model.OwnerTypes by the item creator set in InitializeOwnerTypeRadioButtonGroupElement.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgOwnerTypeRadioButtonGroup;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrButtonRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrButtonRowTdCell2;
        protected MVCViewDiv _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;
        /// <summary>
        /// Besides its own click trigger, this button is the target of the form's Enter-key trigger
        /// set in InitializeMainFormElement. Renaming its id "btnCreateGen" affects both.
        /// </summary>
        protected MVCViewButton _btnCreateGen;
        protected MVCViewButton _btnCancelGen;
        #endregion // View Elements
        public override string ReleaseName {
            get {
                // Release name reported to the base controller. The CreditViewAction calls further
                // down pass the same text as a separate literal and do not read this property.
                return "CommonLibrary";
            }
        }
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        public override string ScreenCode {
            get {
                // The screen code is the key the breadcrumb and credit logic work with. A
                // successful CreateFolder, for example, credits ScreenCode +
                // ".QueryFolderEdit.CreateFolder", which is
                // "CommonLibrary.Querybuilder.QueryFolderEdit.QueryFolderEdit.CreateFolder". Most
                // element sentence codes below start with the same text, but they are written as
                // literals rather than built from this property.
                return "CommonLibrary.Querybuilder.QueryFolderEdit";
            }
        }    
        /// <summary>
        /// Backing list for the breadcrumb screen codes. It is created on the first request and the
        /// same instance is returned afterwards.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion // Variables
        #region Methods
        /// <summary>
        /// Method with all the available screen codes for this screen
        /// </summary>
        /// <returns>The available screen codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is created lazily, so every call returns one shared list. It starts empty,
            // and anything a caller adds to it is seen by later calls.
            if(availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Method that creates the element MainForm
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // Every Initialize method builds only while its field is null. Calling
            // InitializeElements twice without CleanElements in between keeps the first tree, and
            // model changes made in between are not reflected in it.
            if (_frmMainForm == null) {
                // The fields are set in the same order as in every other initializer: Controller,
                // Id, then the children collection. The children are created after the field is
                // assigned, because each child initializer reads this field as its ParentElement.
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built before it is added. Its initializer sets ParentElement from
                // _frmMainForm, which was assigned just above. If a child initializer is called on
                // its own before its parent, it ends up with a null parent.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Exposes the root form to the view under the key "frmMainForm". Nested elements
                // are reachable only through ChildElements and Cells, not through ViewData.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the Create button, which the trigger finds
                // by the id GetId returns for "btnCreateGen".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnCreateGen")));
            }
        }
        /// <summary>
        /// Method that creates the element MainFormMainTable
        /// </summary>
        public virtual void InitializeMainFormMainTableElement() {
            if (_frmMainFormTblMainTable == null) {
                _frmMainFormTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTable.Controller = this;
                // Ids of nested layout elements join the parent id and the child name with an
                // underscore. For example, frmMainForm plus tblMainTable gives
                // "frmMainForm_tblMainTable".
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add order is the display order: the form row comes first and the button row
                // second.
                InitializeMainFormMainTableFormRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRow);
                InitializeMainFormMainTableButtonRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtonRow);
            }
        }
        /// <summary>
        /// Method that creates the element MainForm_MainTable_FormRow
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowElement() {
            if (_frmMainFormTblMainTableTrFormRow == null) {
                _frmMainFormTblMainTableTrFormRow = new MVCViewTableRow();
                _frmMainFormTblMainTableTrFormRow.Controller = this;
                _frmMainFormTblMainTableTrFormRow.Id = "frmMainForm_tblMainTable_trFormRow";
                _frmMainFormTblMainTableTrFormRow.ParentElement = _frmMainFormTblMainTable;
                // Rows keep their cells in a Cells collection rather than ChildElements. This row
                // has a single cell, which holds the fieldset.
                _frmMainFormTblMainTableTrFormRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableFormRowCell1Element();
                _frmMainFormTblMainTableTrFormRow.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1);
            }
        }
        /// <summary>
        /// Method that creates the element MainForm_MainTable_FormRow_Cell1
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1Element() {
            if (_frmMainFormTblMainTableTrFormRowTdCell1 == null) {
                _frmMainFormTblMainTableTrFormRowTdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrFormRowTdCell1.Controller = this;
                _frmMainFormTblMainTableTrFormRowTdCell1.Id = "frmMainForm_tblMainTable_trFormRow_tdCell1";
                _frmMainFormTblMainTableTrFormRowTdCell1.ParentElement = _frmMainFormTblMainTableTrFormRow;
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset sits inside the row's only cell and reads that cell as its parent,
                // so the cell field must already be set, as it is here.
                InitializeFormFieldSetP2GenElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_fdsFormFieldSetP2Gen);
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenElement() {
            if (_fdsFormFieldSetP2Gen == null) {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three start
                // with the text "Folder Definition".
                StringValueWrapper tempfdsFormFieldSetP2GenTitle = new StringValueWrapper("Folder Definition"); 
                // The constructor receives the element's sentence code. SentenceCode below is
                // given a separate key with the ScreenElementHelpText suffix.
                _fdsFormFieldSetP2Gen = new MVCViewFieldSet("CommonLibrary.Querybuilder.QueryFolderEdit.fdsFormFieldSetP2Gen");
                _fdsFormFieldSetP2Gen.Controller = this;
                _fdsFormFieldSetP2Gen.Id = "fdsFormFieldSetP2Gen";
                _fdsFormFieldSetP2Gen.ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1;
                _fdsFormFieldSetP2Gen.HelpText = tempfdsFormFieldSetP2GenTitle;
                _fdsFormFieldSetP2Gen.Title = tempfdsFormFieldSetP2GenTitle;
                _fdsFormFieldSetP2Gen.Legend = tempfdsFormFieldSetP2GenTitle;
                _fdsFormFieldSetP2Gen.SentenceCode = "CommonLibrary.Querybuilder.QueryFolderEdit.fdsFormFieldSetP2Gen.ScreenElementHelpText";
                _fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFormFieldSetP2GenFormTableElement();
                _fdsFormFieldSetP2Gen.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTable);
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableElement() {
            if (_fdsFormFieldSetP2GenTblFormTable == null) {
                _fdsFormFieldSetP2GenTblFormTable = new MVCViewTable();
                _fdsFormFieldSetP2GenTblFormTable.Controller = this;
                _fdsFormFieldSetP2GenTblFormTable.Id = "fdsFormFieldSetP2Gen_tblFormTable";
                // The inner table uses the CSS class "Form", while the outer table uses
                // "FormContainer". Styling is keyed on these names.
                _fdsFormFieldSetP2GenTblFormTable.CssClass = "Form";
                _fdsFormFieldSetP2GenTblFormTable.ParentElement = _fdsFormFieldSetP2Gen;
                _fdsFormFieldSetP2GenTblFormTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The four rows are added in display order: query name, query description, folder
                // name (Row1) and folder type (Row2).
                InitializeFormFieldSetP2GenFormTableFormRowQueryNameElement();
                _fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName);
                InitializeFormFieldSetP2GenFormTableFormRowQueryDescriptionElement();
                _fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription);
                InitializeFormFieldSetP2GenFormTableFormRow1Element();
                _fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1);
                InitializeFormFieldSetP2GenFormTableFormRow2Element();
                _fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow2);
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow_QueryName
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRowQueryNameElement() {
            // Every form row is built the same way: a label cell, a field cell, then a validation
            // cell. They are added in that order so the columns line up across the rows.
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName = new MVCViewTableRow();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRowQueryName";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName.ParentElement = _fdsFormFieldSetP2GenTblFormTable;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName.Cells = new MVCViewTableCellCollection();
                InitializeFormFieldSetP2GenFormTableFormRowQueryNameCell1Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1);
                InitializeFormFieldSetP2GenFormTableFormRowQueryNameCell2Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2);
                InitializeFormFieldSetP2GenFormTableFormRowQueryNameCell3Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3);
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow_QueryName_Cell1
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRowQueryNameCell1Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRowQueryName_tdCell1";
                // The three cells of a row are told apart by CSS class: "Label", "Field" and
                // "Validation".
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1.CssClass = "Label";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQueryNameLabelElement();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1.ChildElements.Add(_lblQueryNameLabel);
            }
        }
        /// <summary>
        /// Method that creates the element QueryNameLabel
        /// </summary>
        public virtual void InitializeQueryNameLabelElement() {
            if (_lblQueryNameLabel == null) {
                // A single wrapper serves as help text, title and visible text, so all three read
                // "Query Name".
                StringValueWrapper tempQueryNameLabelValueWrapper = new StringValueWrapper("Query Name");       
                _lblQueryNameLabel = new MVCViewLabel("CommonLibrary.Querybuilder.QueryFolderEdit.lblQueryNameLabel");
                _lblQueryNameLabel.Controller = this;
                _lblQueryNameLabel.Id = "lblQueryNameLabel";
                _lblQueryNameLabel.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1;
                _lblQueryNameLabel.HelpText = tempQueryNameLabelValueWrapper;
                _lblQueryNameLabel.Title = tempQueryNameLabelValueWrapper;
                _lblQueryNameLabel.Text = tempQueryNameLabelValueWrapper;
                // The block runs only when Text is a StringFormatValueWrapper. It turns the
                // format's placeholder values into a data attribute on the label.
                if(_lblQueryNameLabel.Text is StringFormatValueWrapper) {
                    List<object> tempSentenceValues = new List<object>();
                    StringFormatValueWrapper tempLblQueryNameLabelTextFormat = _lblQueryNameLabel.Text as StringFormatValueWrapper; 
                    foreach(IValueWrapper<string> tempLblQueryNameLabelTextSentenceValue in tempLblQueryNameLabelTextFormat.Values) {
                        // Each format value becomes an object with an empty type and its text. A
                        // value whose HasValue is false becomes an empty string. For example, the
                        // values "a" and an unset value give
                        // [{type:"",value:"a"},{type:"",value:""}].
                        tempSentenceValues.Add(new {type = string.Empty, value = tempLblQueryNameLabelTextSentenceValue.HasValue ? tempLblQueryNameLabelTextSentenceValue.Value : string.Empty});
                    }
                    
                    // JsonHelper serializes the list into a form usable as an HTML attribute
                    // value, so the placeholder values are rendered with the label.
                    _lblQueryNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tempSentenceValues);
                }
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow_QueryName_Cell2
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRowQueryNameCell2Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRowQueryName_tdCell2";
                // The field cell holds the input control bound to the model.
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2.CssClass = "Field";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQueryNameTextBoxElement();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2.ChildElements.Add(_txtQueryNameTextBox);
            }
        }
        /// <summary>
        /// Method that creates the element QueryNameTextBox
        /// </summary>
        public virtual void InitializeQueryNameTextBoxElement() {
            if (_txtQueryNameTextBox == null) {
                // The text box gets an empty help text and title. The visible content comes from
                // the model node assigned to Value.
                StringValueWrapper tempQueryNameTextBoxValueWrapper = new StringValueWrapper(""); 
                _txtQueryNameTextBox = new MVCViewTextBox("CommonLibrary.Querybuilder.QueryFolderEdit.txtQueryNameTextBox");
                _txtQueryNameTextBox.Controller = this;
                _txtQueryNameTextBox.Id = "txtQueryNameTextBox";
                // Name is the control's form name. It is reused as the name of the node identifier
                // attached to Model.QueryName further down.
                _txtQueryNameTextBox.Name = "txtQueryNameTextBox";
                // ValueNode is a lambda, so it reads Model.QueryName each time it is evaluated.
                // Value, on the other hand, holds the node reference as it is at this moment.
                _txtQueryNameTextBox.ValueNode = () => Model.QueryName;
                _txtQueryNameTextBox.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2;
                _txtQueryNameTextBox.HelpText = tempQueryNameTextBoxValueWrapper;
                _txtQueryNameTextBox.Title = tempQueryNameTextBoxValueWrapper;
                _txtQueryNameTextBox.Value = Model.QueryName;
                // The identifier is attached only when the node exists and is enabled. A null or
                // disabled node is left with whatever NodeId it already had.
                if(!ReferenceEquals(Model.QueryName, null) && Model.QueryName.IsEnabled) {
                    // The identifier wraps the model node and takes the control's name, which ties
                    // the node to "txtQueryNameTextBox".
                    MVCViewElementNodeIdentifier tempFdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2TxtQueryNameTextBoxNodeId = new MVCViewElementNodeIdentifier(Model.QueryName);
                    tempFdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2TxtQueryNameTextBoxNodeId.Name = "txtQueryNameTextBox";
                    Model.QueryName.NodeId = tempFdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2TxtQueryNameTextBoxNodeId;
                }
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow_QueryName_Cell3
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRowQueryNameCell3Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRowQueryName_tdCell3";
                // The validation cell carries only its CSS class. No children collection is
                // created for it here.
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3.CssClass = "Validation";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName;
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow_QueryDescription
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRowQueryDescriptionElement() {
            // Same three-cell layout as the query name row, here for the query description.
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription = new MVCViewTableRow();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRowQueryDescription";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription.ParentElement = _fdsFormFieldSetP2GenTblFormTable;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription.Cells = new MVCViewTableCellCollection();
                InitializeFormFieldSetP2GenFormTableFormRowQueryDescriptionCell1Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1);
                InitializeFormFieldSetP2GenFormTableFormRowQueryDescriptionCell2Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2);
                InitializeFormFieldSetP2GenFormTableFormRowQueryDescriptionCell3Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3);
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow_QueryDescription_Cell1
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRowQueryDescriptionCell1Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRowQueryDescription_tdCell1";
                // Label cell of the description row.
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1.CssClass = "Label";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQueryDescriptionLabelElement();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1.ChildElements.Add(_lblQueryDescriptionLabel);
            }
        }
        /// <summary>
        /// Method that creates the element QueryDescriptionLabel
        /// </summary>
        public virtual void InitializeQueryDescriptionLabelElement() {
            if (_lblQueryDescriptionLabel == null) {
                // "Query Description" is used as help text, title and label text alike.
                StringValueWrapper tempQueryDescriptionLabelValueWrapper = new StringValueWrapper("Query Description");       
                _lblQueryDescriptionLabel = new MVCViewLabel("CommonLibrary.Querybuilder.QueryFolderEdit.lblQueryDescriptionLabel");
                _lblQueryDescriptionLabel.Controller = this;
                _lblQueryDescriptionLabel.Id = "lblQueryDescriptionLabel";
                _lblQueryDescriptionLabel.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1;
                _lblQueryDescriptionLabel.HelpText = tempQueryDescriptionLabelValueWrapper;
                _lblQueryDescriptionLabel.Title = tempQueryDescriptionLabelValueWrapper;
                _lblQueryDescriptionLabel.Text = tempQueryDescriptionLabelValueWrapper;
                // The sentence-values attribute is added only for formatted wrappers, using the
                // same conversion as the query name label.
                if(_lblQueryDescriptionLabel.Text is StringFormatValueWrapper) {
                    List<object> tempSentenceValues = new List<object>();
                    StringFormatValueWrapper tempLblQueryDescriptionLabelTextFormat = _lblQueryDescriptionLabel.Text as StringFormatValueWrapper; 
                    foreach(IValueWrapper<string> tempLblQueryDescriptionLabelTextSentenceValue in tempLblQueryDescriptionLabelTextFormat.Values) {
                        // An unset value is written as an empty string, and the type is always
                        // empty.
                        tempSentenceValues.Add(new {type = string.Empty, value = tempLblQueryDescriptionLabelTextSentenceValue.HasValue ? tempLblQueryDescriptionLabelTextSentenceValue.Value : string.Empty});
                    }
                    
                    _lblQueryDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tempSentenceValues);
                }
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow_QueryDescription_Cell2
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRowQueryDescriptionCell2Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRowQueryDescription_tdCell2";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2.CssClass = "Field";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQueryDescriptionTextBoxElement();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2.ChildElements.Add(_txtQueryDescriptionTextBox);
            }
        }
        /// <summary>
        /// Method that creates the element QueryDescriptionTextBox
        /// </summary>
        public virtual void InitializeQueryDescriptionTextBoxElement() {
            if (_txtQueryDescriptionTextBox == null) {
                // The description box, like the query name box, starts with empty help text and
                // title.
                StringValueWrapper tempQueryDescriptionTextBoxValueWrapper = new StringValueWrapper(""); 
                _txtQueryDescriptionTextBox = new MVCViewTextBox("CommonLibrary.Querybuilder.QueryFolderEdit.txtQueryDescriptionTextBox");
                _txtQueryDescriptionTextBox.Controller = this;
                _txtQueryDescriptionTextBox.Id = "txtQueryDescriptionTextBox";
                _txtQueryDescriptionTextBox.Name = "txtQueryDescriptionTextBox";
                // The box is bound lazily to Model.QueryDescription, while Value takes the node as
                // it is during initialization.
                _txtQueryDescriptionTextBox.ValueNode = () => Model.QueryDescription;
                _txtQueryDescriptionTextBox.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2;
                _txtQueryDescriptionTextBox.HelpText = tempQueryDescriptionTextBoxValueWrapper;
                _txtQueryDescriptionTextBox.Title = tempQueryDescriptionTextBoxValueWrapper;
                _txtQueryDescriptionTextBox.Value = Model.QueryDescription;
                // The identifier named "txtQueryDescriptionTextBox" is attached only to an
                // existing, enabled description node.
                if(!ReferenceEquals(Model.QueryDescription, null) && Model.QueryDescription.IsEnabled) {
                    MVCViewElementNodeIdentifier tempFdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2TxtQueryDescriptionTextBoxNodeId = new MVCViewElementNodeIdentifier(Model.QueryDescription);
                    tempFdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2TxtQueryDescriptionTextBoxNodeId.Name = "txtQueryDescriptionTextBox";
                    Model.QueryDescription.NodeId = tempFdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2TxtQueryDescriptionTextBoxNodeId;
                }
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow_QueryDescription_Cell3
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRowQueryDescriptionCell3Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRowQueryDescription_tdCell3";
                // The validation cell of the description row has no children collection.
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3.CssClass = "Validation";
                _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription;
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow1
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Element() {
            // Row1 holds the new folder's name.
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1 = new MVCViewTableRow();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1.ParentElement = _fdsFormFieldSetP2GenTblFormTable;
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
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow1_Cell1
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell1Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.CssClass = "Label";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built before it is added to the label cell, which serves as its
                // parent.
                InitializeFolderNameGenElement();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ChildElements.Add(_lblFolderNameGen);
            }
        }
        /// <summary>
        /// Method that creates the element FolderNameGen
        /// </summary>
        public virtual void InitializeFolderNameGenElement() {
            if (_lblFolderNameGen == null) {
                // The label text is "Folder Name" unless a subclass overrides this initializer.
                StringValueWrapper tempFolderNameGenValueWrapper = new StringValueWrapper("Folder Name");       
                _lblFolderNameGen = new MVCViewLabel("CommonLibrary.Querybuilder.QueryFolderEdit.lblFolderNameGen");
                _lblFolderNameGen.Controller = this;
                _lblFolderNameGen.Id = "lblFolderNameGen";
                _lblFolderNameGen.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1;
                _lblFolderNameGen.HelpText = tempFolderNameGenValueWrapper;
                _lblFolderNameGen.Title = tempFolderNameGenValueWrapper;
                _lblFolderNameGen.Text = tempFolderNameGenValueWrapper;
                if(_lblFolderNameGen.Text is StringFormatValueWrapper) {
                    List<object> tempSentenceValues = new List<object>();
                    StringFormatValueWrapper tempLblFolderNameGenTextFormat = _lblFolderNameGen.Text as StringFormatValueWrapper; 
                    foreach(IValueWrapper<string> tempLblFolderNameGenTextSentenceValue in tempLblFolderNameGenTextFormat.Values) {
                        // Each placeholder value becomes an empty-typed entry holding the value,
                        // or an empty string when the value is unset.
                        tempSentenceValues.Add(new {type = string.Empty, value = tempLblFolderNameGenTextSentenceValue.HasValue ? tempLblFolderNameGenTextSentenceValue.Value : string.Empty});
                    }
                    
                    _lblFolderNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tempSentenceValues);
                }
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow1_Cell2
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell2Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell2";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2.CssClass = "Field";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The folder name box goes into the field cell of Row1.
                InitializeNameTextBoxElement();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2.ChildElements.Add(_txtNameTextBox);
            }
        }
        /// <summary>
        /// Method that creates the element NameTextBox
        /// </summary>
        public virtual void InitializeNameTextBoxElement() {
            if (_txtNameTextBox == null) {
                StringValueWrapper tempNameTextBoxValueWrapper = new StringValueWrapper(""); 
                _txtNameTextBox = new MVCViewTextBox("CommonLibrary.Querybuilder.QueryFolderEdit.txtNameTextBox");
                _txtNameTextBox.Controller = this;
                _txtNameTextBox.Id = "txtNameTextBox";
                _txtNameTextBox.Name = "txtNameTextBox";
                // The lambda follows NewFolder.Value to the Name node each time it is evaluated.
                // It therefore needs NewFolder to hold a folder model at that point. Create sets
                // one through InitializeModelAttributes.
                _txtNameTextBox.ValueNode = () => Model.NewFolder.Value.Name;
                _txtNameTextBox.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2;
                _txtNameTextBox.HelpText = tempNameTextBoxValueWrapper;
                _txtNameTextBox.Title = tempNameTextBoxValueWrapper;
                // Value is read through NewFolder.Value directly, without the HasValue check used
                // for the identifier below.
                _txtNameTextBox.Value = Model.NewFolder.Value.Name;
                // The box accepts at most 100 characters.
                _txtNameTextBox.MaxLength = 100;
                // The chain is checked step by step: NewFolder must have a value, and its Name
                // node must exist and be enabled. Only then is the identifier attached.
                if(Model.NewFolder.HasValue && !ReferenceEquals(Model.NewFolder.Value.Name, null) && Model.NewFolder.Value.Name.IsEnabled) {
                    MVCViewElementNodeIdentifier tempFdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2TxtNameTextBoxNodeId = new MVCViewElementNodeIdentifier(Model.NewFolder.Value.Name);
                    tempFdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2TxtNameTextBoxNodeId.Name = "txtNameTextBox";
                    Model.NewFolder.Value.Name.NodeId = tempFdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2TxtNameTextBoxNodeId;
                }
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow1_Cell3
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell3Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell3";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3.CssClass = "Validation";
                // The validation cell of the folder name row carries only its CSS class.
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1;
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow2
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow2Element() {
            // Row2 holds the owner-type choice, using the same label/field/validation layout.
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow2 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2 = new MVCViewTableRow();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow2";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2.ParentElement = _fdsFormFieldSetP2GenTblFormTable;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2.Cells = new MVCViewTableCellCollection();
                InitializeFormFieldSetP2GenFormTableFormRow2Cell1Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1);
                InitializeFormFieldSetP2GenFormTableFormRow2Cell2Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2);
                InitializeFormFieldSetP2GenFormTableFormRow2Cell3Element();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3);
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow2_Cell1
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow2Cell1Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow2_tdCell1";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1.CssClass = "Label";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFolderTypeGenElement();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1.ChildElements.Add(_lblFolderTypeGen);
            }
        }
        /// <summary>
        /// Method that creates the element FolderTypeGen
        /// </summary>
        public virtual void InitializeFolderTypeGenElement() {
            if (_lblFolderTypeGen == null) {
                // The label reads "Folder Type", although the control it describes is bound to the
                // owner type.
                StringValueWrapper tempFolderTypeGenValueWrapper = new StringValueWrapper("Folder Type");       
                _lblFolderTypeGen = new MVCViewLabel("CommonLibrary.Querybuilder.QueryFolderEdit.lblFolderTypeGen");
                _lblFolderTypeGen.Controller = this;
                _lblFolderTypeGen.Id = "lblFolderTypeGen";
                _lblFolderTypeGen.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1;
                _lblFolderTypeGen.HelpText = tempFolderTypeGenValueWrapper;
                _lblFolderTypeGen.Title = tempFolderTypeGenValueWrapper;
                _lblFolderTypeGen.Text = tempFolderTypeGenValueWrapper;
                if(_lblFolderTypeGen.Text is StringFormatValueWrapper) {
                    List<object> tempSentenceValues = new List<object>();
                    StringFormatValueWrapper tempLblFolderTypeGenTextFormat = _lblFolderTypeGen.Text as StringFormatValueWrapper; 
                    foreach(IValueWrapper<string> tempLblFolderTypeGenTextSentenceValue in tempLblFolderTypeGenTextFormat.Values) {
                        tempSentenceValues.Add(new {type = string.Empty, value = tempLblFolderTypeGenTextSentenceValue.HasValue ? tempLblFolderTypeGenTextSentenceValue.Value : string.Empty});
                    }
                    
                    // The serialized placeholder list is attached as data-sentencevalues, the same
                    // as on the other labels.
                    _lblFolderTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tempSentenceValues);
                }
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow2_Cell2
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow2Cell2Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow2_tdCell2";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2.CssClass = "Field";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is the only child of the field cell in Row2.
                InitializeOwnerTypeRadioButtonGroupElement();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2.ChildElements.Add(_rdbgOwnerTypeRadioButtonGroup);
            }
        }
        /// <summary>
        /// Method that creates the element OwnerTypeRadioButtonGroup
        /// </summary>
        public virtual void InitializeOwnerTypeRadioButtonGroupElement() {
            if (_rdbgOwnerTypeRadioButtonGroup == null) {
                _rdbgOwnerTypeRadioButtonGroup = new MVCViewRadioButtonGroup();
                _rdbgOwnerTypeRadioButtonGroup.Controller = this;
                _rdbgOwnerTypeRadioButtonGroup.Id = "rdbgOwnerTypeRadioButtonGroup";
                _rdbgOwnerTypeRadioButtonGroup.Name = "rdbgOwnerTypeRadioButtonGroup";
                // The group is bound to a node nested three levels deep: NewFolder, then its
                // Owner, then OwnerType.
                _rdbgOwnerTypeRadioButtonGroup.ValueNode = () => Model.NewFolder.Value.Owner.Value.OwnerType;
                _rdbgOwnerTypeRadioButtonGroup.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2;
                // Items come from Model.OwnerTypes. The creator turns each owner-type node into
                // one radio button, so an empty list renders a group without buttons.
                _rdbgOwnerTypeRadioButtonGroup.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<OwnerTypeValueNode, OwnerTypeDataContract?>(Model.OwnerTypes,itemOwnerTypeRadioButtonGroup => {
                    // For each item, the sentence code suffix and the text are the enum member's
                    // name, while the submitted value is its integer. For example, a member with
                    // integer value 2 posts "2". A button is checked only when the model's
                    // OwnerType has a value equal to that item's value.
                    return new MVCViewRadioButton("CommonLibrary.Common.OwnerType."+itemOwnerTypeRadioButtonGroup.Value.ToString()){
                    Text = new StringValueWrapper(itemOwnerTypeRadioButtonGroup.Value.ToString()),            Value = new StringValueWrapper(((int) (itemOwnerTypeRadioButtonGroup.Value.Value)).ToString()),            Checked = Model.NewFolder.Value.Owner.Value.OwnerType.HasValue && Model.NewFolder.Value.Owner.Value.OwnerType.Value.Equals(itemOwnerTypeRadioButtonGroup.Value)
                    };
                });
                // Registers the shared owner-type screen code once. The radio buttons' sentence
                // codes start with "CommonLibrary.Common.OwnerType." rather than with this
                // screen's code.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.OwnerType");
                // NewFolder and Owner must both have values, and OwnerType must exist and be
                // enabled, before the identifier named after the group is attached.
                if(Model.NewFolder.HasValue && Model.NewFolder.Value.Owner.HasValue && !ReferenceEquals(Model.NewFolder.Value.Owner.Value.OwnerType, null) && Model.NewFolder.Value.Owner.Value.OwnerType.IsEnabled) {
                    MVCViewElementNodeIdentifier tempFdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2RdbgOwnerTypeRadioButtonGroupNodeId = new MVCViewElementNodeIdentifier(Model.NewFolder.Value.Owner.Value.OwnerType);
                    tempFdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2RdbgOwnerTypeRadioButtonGroupNodeId.Name = "rdbgOwnerTypeRadioButtonGroup";
                    Model.NewFolder.Value.Owner.Value.OwnerType.NodeId = tempFdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2RdbgOwnerTypeRadioButtonGroupNodeId;
                }
            }
        }
        /// <summary>
        /// Method that creates the element FormFieldSetP2Gen_FormTable_FormRow2_Cell3
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow2Cell3Element() {
            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3 == null) {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3 = new MVCViewTableCell();
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3.Controller = this;
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3.Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow2_tdCell3";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3.CssClass = "Validation";
                _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3.ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow2;
            }
        }
        /// <summary>
        /// Method that creates the element MainForm_MainTable_ButtonRow
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonRowElement() {
            if (_frmMainFormTblMainTableTrButtonRow == null) {
                _frmMainFormTblMainTableTrButtonRow = new MVCViewTableRow();
                _frmMainFormTblMainTableTrButtonRow.Controller = this;
                _frmMainFormTblMainTableTrButtonRow.Id = "frmMainForm_tblMainTable_trButtonRow";
                _frmMainFormTblMainTableTrButtonRow.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrButtonRow.Cells = new MVCViewTableCellCollection();
                // The button row has one cell, named Cell2, holding a div with both buttons.
                InitializeMainFormMainTableButtonRowCell2Element();
                _frmMainFormTblMainTableTrButtonRow.Cells.Add(_frmMainFormTblMainTableTrButtonRowTdCell2);
            }
        }
        /// <summary>
        /// Method that creates the element MainForm_MainTable_ButtonRow_Cell2
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonRowCell2Element() {
            if (_frmMainFormTblMainTableTrButtonRowTdCell2 == null) {
                _frmMainFormTblMainTableTrButtonRowTdCell2 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrButtonRowTdCell2.Controller = this;
                _frmMainFormTblMainTableTrButtonRowTdCell2.Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2";
                _frmMainFormTblMainTableTrButtonRowTdCell2.ParentElement = _frmMainFormTblMainTableTrButtonRow;
                _frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableButtonRowCell2Div1Element();
                _frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements.Add(_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1);
            }
        }
        /// <summary>
        /// Method that creates the element MainForm_MainTable_ButtonRow_Cell2_Div1
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonRowCell2Div1Element() {
            if (_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 == null) {
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = new MVCViewDiv();
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.Controller = this;
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1";
                // Within the div, Create is added before Cancel, and that order is the order on
                // screen.
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.CssClass = "FenlalioButtonLine";
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2;
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreateGenElement();
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnCreateGen);
                InitializeCancelGenElement();
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnCancelGen);
            }
        }
        /// <summary>
        /// Method that creates the element CreateGen
        /// </summary>
        public virtual void InitializeCreateGenElement() {
            if (_btnCreateGen == null) {
                // The Create caption is shared by help text, title and text.
                StringValueWrapper tempCreateGenValueWrapper = new StringValueWrapper("Create");       
                _btnCreateGen = new MVCViewButton("CommonLibrary.Querybuilder.QueryFolderEdit.btnCreateGen");
                _btnCreateGen.Controller = this;
                _btnCreateGen.Id = "btnCreateGen";
                // The Create button gets the main-button classes, while Cancel uses a different
                // class.
                _btnCreateGen.CssClass = "btn btn-sm btn-main";
                _btnCreateGen.ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;
                _btnCreateGen.HelpText = tempCreateGenValueWrapper;
                _btnCreateGen.Title = tempCreateGenValueWrapper;
                _btnCreateGen.Text = tempCreateGenValueWrapper;
                if(_btnCreateGen.Text is StringFormatValueWrapper) {
                    List<object> tempSentenceValues = new List<object>();
                    StringFormatValueWrapper tempBtnCreateGenTextFormat = _btnCreateGen.Text as StringFormatValueWrapper; 
                    foreach(IValueWrapper<string> tempBtnCreateGenTextSentenceValue in tempBtnCreateGenTextFormat.Values) {
                        // Only format values are converted, and each unset one becomes an empty
                        // string.
                        tempSentenceValues.Add(new {type = string.Empty, value = tempBtnCreateGenTextSentenceValue.HasValue ? tempBtnCreateGenTextSentenceValue.Value : string.Empty});
                    }
                    
                    _btnCreateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tempSentenceValues);
                }
                // Clicking Create sends the form by Ajax to this controller's CreateFolder action,
                // with the form blocked while the request runs. BypassFormSubmit is left false.
                _btnCreateGen.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,ActionName = "CreateFolder",UseAjax = true,BlockForm = true});
                // Applies the service action configuration stored under
                // "QueryFolderEdit.CreateFolder" to the button. CreateFolder checks credits under
                // the same key.
                GetServiceActionConfiguration(new string[]{"QueryFolderEdit.CreateFolder"},_btnCreateGen);
            }
        }
        /// <summary>
        /// Method that creates the element CancelGen
        /// </summary>
        public virtual void InitializeCancelGenElement() {
            if (_btnCancelGen == null) {
                // The Cancel caption is shared by help text, title and text.
                StringValueWrapper tempCancelGenValueWrapper = new StringValueWrapper("Cancel");       
                _btnCancelGen = new MVCViewButton("CommonLibrary.Querybuilder.QueryFolderEdit.btnCancelGen");
                _btnCancelGen.Controller = this;
                _btnCancelGen.Id = "btnCancelGen";
                _btnCancelGen.CssClass = "FenlalioButton";
                _btnCancelGen.ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;
                _btnCancelGen.HelpText = tempCancelGenValueWrapper;
                _btnCancelGen.Title = tempCancelGenValueWrapper;
                _btnCancelGen.Text = tempCancelGenValueWrapper;
                if(_btnCancelGen.Text is StringFormatValueWrapper) {
                    List<object> tempSentenceValues = new List<object>();
                    StringFormatValueWrapper tempBtnCancelGenTextFormat = _btnCancelGen.Text as StringFormatValueWrapper; 
                    foreach(IValueWrapper<string> tempBtnCancelGenTextSentenceValue in tempBtnCancelGenTextFormat.Values) {
                        // An unset format value is written as an empty string, the same as for the
                        // other elements.
                        tempSentenceValues.Add(new {type = string.Empty, value = tempBtnCancelGenTextSentenceValue.HasValue ? tempBtnCancelGenTextSentenceValue.Value : string.Empty});
                    }
                    
                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tempSentenceValues);
                }
                // Cancel does not post. Its only trigger calls the client-side function
                // CloseModalSupportView.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalSupportView"});
            }
        }
        /// <summary>
        /// Method that initializes all the View's elements
        /// </summary>
        public override void InitializeElements() {
            // The base elements are set up first, then the whole form tree from its root, then
            // OnAfterInitializeElements. An override of that hook therefore sees the finished
            // tree.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Method that initializes a placeholder value
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <param name="element">Related element</param>
        /// <returns>The value specific for the current perspective</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> tempValue = null;
            // The switch has no cases, so tempValue stays null and null is returned for every
            // perspective unless a subclass overrides the method.
            switch (Model.CurrentPerspective){
            }
            return tempValue;
        }
        /// <summary>
        /// Method that initializes a placeholder help text
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <returns>The help text specific for the current perspective</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> tempValue = null;
            // As with the placeholder value, no perspective is matched here, so the help text
            // returned is null.
            switch (Model.CurrentPerspective){
            }
            return tempValue;
        }
        /// <summary>
        /// Method that initializes a placeholder tooltip
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <returns>The tooltip specific for the current perspective</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> tempValue = null;
            // The empty switch leaves the tooltip null for every perspective unless a subclass
            // overrides the method.
            switch (Model.CurrentPerspective){
            }
            return tempValue;
        }
        /// <summary>
        /// Method that cleans all the View's elements
        /// </summary>
        protected virtual void CleanElements() {
            #region Elements
            // Setting every element field to null makes the next InitializeElements rebuild the
            // tree with current model values. The order of these assignments does not matter,
            // because nothing is read.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrFormRow = null;
            _frmMainFormTblMainTableTrFormRowTdCell1 = null;
            _fdsFormFieldSetP2Gen = null;
            _fdsFormFieldSetP2GenTblFormTable = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryName = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell1 = null;
            _lblQueryNameLabel = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell2 = null;
            _txtQueryNameTextBox = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryNameTdCell3 = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescription = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell1 = null;
            _lblQueryDescriptionLabel = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell2 = null;
            _txtQueryDescriptionTextBox = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRowQueryDescriptionTdCell3 = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRow1 = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 = null;
            _lblFolderNameGen = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell2 = null;
            _txtNameTextBox = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell3 = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRow2 = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell1 = null;
            _lblFolderTypeGen = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell2 = null;
            _rdbgOwnerTypeRadioButtonGroup = null;
            _fdsFormFieldSetP2GenTblFormTableTrFormRow2TdCell3 = null;
            _frmMainFormTblMainTableTrButtonRow = null;
            _frmMainFormTblMainTableTrButtonRowTdCell2 = null;
            _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = null;
            _btnCreateGen = null;
            _btnCancelGen = null;
            #endregion // Elements
        }
        /// <summary>
        /// Method that initializes the model default values
        /// </summary>
        protected override void SetModelDefaultValues() {
            // Defaults apply only to values that are still unset. The creator code becomes the
            // current user's code, and OwnerType becomes the enum's default member. Both lines
            // dereference NewFolder.Value.Owner.Value, which InitializeModelAttributes creates, so
            // that method must run first, as it does in Create.
            if(!Model.NewFolder.Value.Owner.Value.CreatedByUserCode.HasValue) {
                Model.NewFolder.Value.Owner.Value.CreatedByUserCode.Value = MvcLib.STS.UserContext.CurrentUserContext.UserCode;
            }
            if(!Model.NewFolder.Value.Owner.Value.OwnerType.HasValue) {
                Model.NewFolder.Value.Owner.Value.OwnerType.Value = default(OwnerTypeDataContract);
            }
        }
        /// <summary>
        /// Method that initialized the model attributes
        /// </summary>
        protected override void InitializeModelAttributes() {
            // The folder model is created first, because the second line writes its owner into
            // that new folder. Any folder model held before is replaced.
            Model.NewFolder.Value = new FolderModel();
            Model.NewFolder.Value.Owner.Value = new FolderOwnerModel();
        }
        /// <summary>
        /// Method that handles the Controller's action CreateFolder
        /// </summary>
        /// <param name="frmData">Form collection</param>
        public ActionResult CreateFolder(FormCollection frmData) {
            // When model storage is off and no model exists yet, one is built here so that
            // UpdateValueNodes has something to write into.
            if(!ModelStorageEnabled && Model == null) {
                InitializeModel(false);
            }
            // The posted form values are copied into the model's value nodes before validation, so
            // both checks see the user's input.
            UpdateValueNodes(frmData);
            // Runs after the posted values are applied. The private method's body in this class is
            // empty.
            MainFormUpdateReferenceDataVersionNorm();
            // Validate runs only when IsValid is already true. If either check fails, the method
            // skips to the end, past all credit and meta-action handling.
            if (Model.IsValid && Model.Validate()) {
                ActionResult result = new EmptyResult();
                // The credit check and the before/after meta actions wrap the real work. Credits
                // are charged only when IsActionSuccesful reports success after the after-action
                // hook.
                if (HasCreditsToPerformAction("QueryFolderEdit.CreateFolder")) {
                    if (ExecuteBeforeActionMetaAction("CreateFolder")) {
                        // The overridable step does the work and returns the result sent back to
                        // the client.
                        result = CreateFolderInternal(frmData);
                        ExecuteAfterActionMetaAction("CreateFolder");
                        if (IsActionSuccesful()) {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QueryFolderEdit.CreateFolder", "QueryFolderEdit", "CommonLibrary");
                        }
                    } else {
                        // When the before-action refuses, an Ajax call gets the EmptyResult set
                        // above, and a normal request re-renders the form so the added message can
                        // appear.
                        AddExecuteBeforeActionFailedMessage("CreateFolder");
                        if (!Request.IsAjaxRequest()) {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                } else {
                    // With too few credits, CreateFolderInternal never runs. A non-Ajax request
                    // gets the form back together with the message.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            // Invalid input: an Ajax caller gets an empty result, and a normal post re-renders the
            // form from the current model.
            if (Request.IsAjaxRequest()) {
                return new EmptyResult();
            }
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Method that handles the internal execution of the Controller's action CreateFolder
        /// </summary>
        /// <param name="frmData">Form collection</param>
        protected virtual ActionResult CreateFolderInternal(FormCollection frmData) {
            // This is the overridable step CreateFolder runs between the meta actions. As written
            // it only rebuilds the elements and returns the form.
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Method that adds validation nodes for action CreateFolder
        /// </summary>
        protected virtual void AddValidationNodesForCreateFolder() {
        }
        /// <summary>
        /// Method that collects all form data for create controller
        /// </summary>
        /// <param name="frmData">Form collection</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        /// <summary>
        /// Method that updates the Model value nodes with the form values
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        /// <summary>
        /// Method that updates the Model extensible attributes with the form values
        /// </summary>
        private void MainFormExtensibleAttributesUpdate() {
        }
        /// <summary>
        /// Method to create an instance of the generated model class
        /// </summary>
        /// <returns>The model instance</returns>
        protected override QueryFolderEditModel CreateModel() {
            // The model the base class asks for is always in Create init mode, and the nullable
            // perspective is passed on unchanged.
            return new QueryFolderEditModel(QueryFolderEditInitActionEnum.Create,_currentPerspective);
        }
        /// <summary>
        /// Method that handles the Controller's action Create
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create() {
            // With model storage on, each GET of Create builds a new model in a fixed order: the
            // hooks around instantiation, then the nested folder and owner models, then the
            // defaults that depend on them.
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                // A null _currentPerspective becomes the enum's default value, so the model always
                // receives a concrete perspective.
                Model = new QueryFolderEditModel(QueryFolderEditInitActionEnum.Create,_currentPerspective.HasValue ? _currentPerspective.Value: default(QueryFolderEditPerspectiveEnum));
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
            // The credit and meta-action flow matches CreateFolder, but under the key
            // "QueryFolderEdit.Create", and CreateInternal is the wrapped step.
            if (HasCreditsToPerformAction("QueryFolderEdit.Create")) {
                if(ExecuteBeforeActionMetaAction("Create")) {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QueryFolderEdit.Create", "QueryFolderEdit", "CommonLibrary");
                    }
                } else {
                    // After a refused before-action, only non-Ajax requests re-render the form,
                    // and Ajax requests get an empty result.
                    AddExecuteBeforeActionFailedMessage("Create");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Method that handles the Controller's action Create
        /// </summary>
        protected virtual ActionResult CreateInternal() {
            // InitModel runs before anything is rendered. If the request is being redirected after
            // it, an empty result is returned and no view is built.
            InitModel();
            if(IsRequestBeingRedirected) {
                return new EmptyResult();
            } 
            // AvoidInitializingElements skips building the tree and the view actions, but the view
            // is still returned with the model.
            if (!AvoidInitializingElements) {
                InitializeElements();
                InitializeViewActions();
            } 
            return View(ViewName, Model);
        }
        /// <summary>
        /// Method that builds the create hyper link
        /// </summary>
        protected virtual string GetCreateHyperLink() {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            // For the Default perspective the link becomes
            // "Querybuilder/QueryFolderEdit/Create?Perspective=Default", because AppendFormat
            // writes the enum's name.
            hyperLinkBuilder.Append("Querybuilder/QueryFolderEdit/Create");
            hyperLinkBuilder.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
            return hyperLinkBuilder.ToString();
        }
        /// <summary>
        /// Method that builds the hyper link
        /// </summary>
        protected override string GetHyperLink() {
            string hyperLink = null;
            if(Model != null) {
                // Only the Create init action produces a link. A null model or any other init
                // action returns null.
                switch (Model.InitAction){
                    case QueryFolderEditInitActionEnum.Create:
                        hyperLink = GetCreateHyperLink();
                        break;
                }
            }
            return hyperLink;
        }
        /// <summary>
        /// Method that gets the page unique identifier
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if(Model != null) {
                // The page id is the same literal when there is no model and for the Default
                // perspective. Any other perspective returns null.
                switch (Model.CurrentPerspective){
                    case QueryFolderEditPerspectiveEnum.Default:
                        pageId = "77000011";
                        break;
                }
            } else {
                pageId = "77000011";
            }
            return pageId;
        }
        /// <summary>
        /// Method that gets the page's package identifier
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if(Model != null) {
                // Unlike GetPageId, a null model gives a null package id here. Only the Default
                // perspective maps to the literal below.
                switch (Model.CurrentPerspective){
                    case QueryFolderEditPerspectiveEnum.Default:
                        packageId = "querybuilder.77000011";
                        break;
                }
            }
            return packageId;
        }
        /// <summary>
        /// Method that initializes the model internal behavior
        /// </summary>
        protected override void InitModelInternal() {
            // The whole service round trip is skipped when AvoidCallingInitTransaction is set,
            // which also leaves CurrentPageName unchanged.
            if (!AvoidCallingInitTransaction) {
                InitQueryFolderEditModelResponseMessage respMessage = null;
                // The using block disposes the client once the call returns. The response is kept
                // in respMessage and applied after the block ends.
                using (var serviceClient = new QuerybuilderServiceClient()) {
					// The request carries the current user context, and
					// FillInitModelRequestMessage can add to it before the call. In this class
					// that hook adds nothing.
					InitQueryFolderEditModelRequestMessage reqMessage = new InitQueryFolderEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(reqMessage);
                    respMessage = serviceClient.InitQueryFolderEditModel(reqMessage);
                }           
                // If the service call throws, the exception leaves this method before FillModel
                // runs, so the model is not partly filled from a failed call.
                FillModel(respMessage);
				// The page name is looked up as the screen label sentence for this screen code,
				// using the key "QueryFolderEdit".
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "QueryFolderEdit"));
            }			
        }
        /// <summary>
        /// Method that fills the model with the init model call response
        /// </summary>
        /// <param name="resp">The init model call response</param>
        protected virtual void FillModel(InitQueryFolderEditModelResponseMessage resp) {
            // Each response field is copied only when present, so a missing field keeps the
            // model's current value. After each copy, OriginalValue points to the same object as
            // Value.
            if(resp.NewFolder != null) {
                // The adapter is given the current folder model and the response folder, and its
                // result becomes the new Value.
                Model.NewFolder.Value = CommonModelsAdapter.Transform(Model.NewFolder.Value, resp.NewFolder);
                Model.NewFolder.OriginalValue = Model.NewFolder.Value;
            }
            // An empty owner-type list is treated like a missing one and keeps the existing list.
            // For example, zero items from the service leave the radio group's source as it was.
            if(resp.OwnerTypes != null && resp.OwnerTypes.Count > 0) {
                Model.OwnerTypes.Value = CommonModelsAdapter.Transform(Model.OwnerTypes.Value, resp.OwnerTypes);
                Model.OwnerTypes.OriginalValue = Model.OwnerTypes.Value;
            }
            if(resp.QueryDescription != null) {
                // Plain strings are assigned directly, with no adapter involved.
                Model.QueryDescription.Value = resp.QueryDescription;
                Model.QueryDescription.OriginalValue = Model.QueryDescription.Value;
            }
            if(resp.QueryName != null) {
                Model.QueryName.Value = resp.QueryName;
                Model.QueryName.OriginalValue = Model.QueryName.Value;
            }
            // OnAfterFillModel runs after all four fields are handled, so a subclass can adjust
            // the filled model there.
            OnAfterFillModel();
        }
        /// <summary>
        /// Method that fills the init model call request message
        /// </summary>
        /// <param name="req">The init model call request message</param>
        protected virtual void FillInitModelRequestMessage(InitQueryFolderEditModelRequestMessage req) {
        }
        #endregion // Methods

    }
}
