/*
 * Defines an abstract MVC controller base that builds the view-element tree for a form editing one
 * import/export mapping, and handles its Create, Update, AddMapping, ConfirmMapping and Cancel
 * actions. InitializeElements starts a chain of null-guarded initializers that nest a form,
 * tables, rows, cells, a fieldset, labels, text boxes, radio groups and buttons, and binds each
 * input to a node of Model.MappingInEdition. The model's CurrentPerspective_AddMapping value, set
 * by Create or Update, chooses the fieldset legend and which of the two confirm buttons is
 * visible. Each action runs the same sequence: a credit check, a before-meta-action, an
 * overridable Internal method, an after-meta-action, and a CreditViewAction call when the action
 * reports success. The element fields are controller state that CleanElements resets so the tree
 * can be built again.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Dynamic;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.Attributes;



using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;



#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated {
    /// <summary>
    /// The class is abstract, so a concrete subclass is what gets routed. Most members are virtual,
    /// which lets that subclass replace one element initializer or one action body without touching
    /// the rest. The generic argument fixes Model to ImpExpConfigEditModel, which supplies
    /// MappingInEdition, the perspective value and the lists set up in InitializeModelAttributes.
    /// </summary>
    public abstract class AddMappingSupportControllerGenerated : AlneDexMVCSupportControllerBase<ImpExpConfigEditModel> {
        
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are returned by the AreaName and ControllerName overrides.
        /// The Cancel button's trigger uses these constants directly, while the two post-back
        /// triggers read the overridable properties. A subclass that overrides AreaName or
        /// ControllerName therefore changes only the AddMapping and ConfirmMapping targets.
        /// </summary>
        const string AREA_NAME = "Importexport";
        const string CONTROLLER_NAME = "AddMappingSupport";
        /// <summary>
        /// The view path sits under the ImpExpConfigEdit views folder rather than one named after
        /// this controller. Every View call in the class renders it through the ViewName property.
        /// </summary>
        const string VIEW_NAME = "~/Areas/Importexport/Views/ImpExpConfigEdit/AddMappingSupportView.aspx";
        
        /// <summary>
        /// Each field below holds one node of the element tree. The long names spell out the path
        /// from the form down to that node, so a node's parent can be read off its name. A field
        /// stays null until its initializer runs and returns to null in CleanElements. The
        /// initializers test these fields to avoid building a node twice.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblTableEditMapping;
        protected MVCViewTableRow _frmMainFormTblTableEditMappingTrRow1;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1;
        protected MVCViewFieldSet _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping;
        protected MVCViewTable _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1;
        protected MVCViewTableRow _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell1;
        protected MVCViewLabel _lblEntityPropertyNameGen;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell2;
        protected MVCViewTextBox _txtEntityPropertyName1Gen;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell1;
        protected MVCViewLabel _lblExternalColumnNameGen;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell2;
        protected MVCViewTextBox _txtExternalColumnName1Gen;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell1;
        protected MVCViewLabel _lblIsUsedToMatchWhenImportingGen;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell2;
        protected MVCViewRadioButtonGroup _rdbgIsUsedToMatch1P2Gen;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell3;
        protected MVCViewTableRow _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell1;
        protected MVCViewLabel _lblIsMandatoryWhenImportingGen;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell2;
        protected MVCViewRadioButtonGroup _rdbgIsMandatory1P2Gen;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell3;
        protected MVCViewTableRow _frmMainFormTblTableEditMappingTrRow2;
        protected MVCViewTableCell _frmMainFormTblTableEditMappingTrRow2TdCell1;
        protected MVCViewDiv _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons;
        protected MVCViewButton _btnAddAndCloseGen;
        protected MVCViewButton _btnConfirmAndCloseGen;
        protected MVCViewButton _btnCancel1Gen;





        /// <summary>
        /// Holds the mappingId passed to the Update action. Only Update and the UpdateMappingId
        /// setter write it. Update stores it before calling ProcessUpdateBoundArguments, so an
        /// override of that hook can read it through UpdateMappingId.
        /// </summary>
        private long? _updateMappingId;
        
        public override string ReleaseName {get {return "CommonLibrary";}}
        public override string AreaName {get {return AREA_NAME;}}
        public override string ControllerName {get {return CONTROLLER_NAME;}}
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// ScreenCode is the prefix of the credit key passed to CreditViewAction. After a
        /// successful AddMapping, for example, the key is "CommonLibrary.Importexport.AddMapping"
        /// followed by ".AddMappingSupport.AddMapping".
        /// </summary>
        public override string ScreenCode { get { return "CommonLibrary.Importexport.AddMapping"; } }
        #region UpdateMappingId
        /// <summary>
        /// A plain read/write wrapper over _updateMappingId. Null means no id was supplied, for
        /// example when Update was requested without a mappingId value.
        /// </summary>
        public long? UpdateMappingId {
            get {
                
                
                
                return _updateMappingId;
            }
            set {
                
                
                _updateMappingId = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Cache for the breadcrumb screen codes. It stays null until the first call to the method
        /// below.
        /// </summary>
        List<string> availableScreenCodes;
        /// <summary>
        /// Builds the list once, with the ImpExpConfigEdit screen code as its single entry, and
        /// returns the same instance on every later call. A caller that adds to or removes from the
        /// returned list therefore changes what all later callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("CommonLibrary.Importexport.ImpExpConfigEdit");
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the initializer chain. It builds the form only when _frmMainForm is null, then
        /// asks for the outer table and appends it as the form's only child. Calling it again after
        /// the tree exists does nothing, so ViewData keeps the form built first until CleanElements
        /// clears the fields.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if (_frmMainForm == null) {
                
                // Controller = this is passed to every element in the tree, so each element can
                // reach this controller and its Model.
                _frmMainForm = new MVCViewForm() {Controller = this, Id="frmMainForm"};
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeMainFormTableEditMappingElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblTableEditMapping);
                // The view reads the form from ViewData under the key "frmMainForm". This
                // assignment runs only in the same branch that builds the form.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// The outer table gets two rows in a fixed order. Row 1 holds the fieldset with the input
        /// fields and row 2 holds the button bar. The order of the Add calls sets the order in
        /// which the rows are rendered.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingElement() {
            if (_frmMainFormTblTableEditMapping == null) {
                
                // ParentElement points back to the form, so each initializer assumes its parent
                // has already been assigned. Calling this method on its own before
                // InitializeMainFormElement leaves ParentElement null.
                _frmMainFormTblTableEditMapping = new MVCViewTable() {Controller = this, Id="frmMainForm_tblTableEditMapping", CssClass="Form", ParentElement = _frmMainForm};
                _frmMainFormTblTableEditMapping.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeMainFormTableEditMappingRow1Element();
                _frmMainFormTblTableEditMapping.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow1);
                
                InitializeMainFormTableEditMappingRow2Element();
                _frmMainFormTblTableEditMapping.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow2);
            }
        }
        /// <summary>
        /// Each row and cell initializer follows one pattern. It creates its element with an Id
        /// made by joining the parent's Id with its own short name, for example
        /// "frmMainForm_tblTableEditMapping_trRow1", then builds its children and adds them in
        /// order. Rows collect children in Cells, while cells, divs and tables use ChildElements.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingRow1Element() {
            if (_frmMainFormTblTableEditMappingTrRow1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1 = new MVCViewTableRow() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1", ParentElement = _frmMainFormTblTableEditMapping};
                _frmMainFormTblTableEditMappingTrRow1.Cells = new MVCViewTableCellCollection();
                
                
                InitializeMainFormTableEditMappingRow1Cell1Element();
                _frmMainFormTblTableEditMappingTrRow1.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1);
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1", ParentElement = _frmMainFormTblTableEditMappingTrRow1};
                _frmMainFormTblTableEditMappingTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping);
            }
        }
        /// <summary>
        /// The fieldset draws its help text, title and legend from the perspective placeholder
        /// methods under the key "Title". The legend therefore depends on
        /// Model.CurrentPerspective_AddMapping at the moment this runs, and Create and Update both
        /// set the perspective before they call InitializeElements.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingElement() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping == null) {
                
                // HelpText and Title are read once, here. If the perspective changes later, they
                // keep their old values until CleanElements clears the fieldset field and the tree
                // is built again.
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping = new MVCViewFieldSet() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title=InitializePerspectivePlaceholderToolTip("Title")};
                // The legend call passes the fieldset itself, so the placeholder method can also
                // set the fieldset's sentence code. For CreateMapping that code is
                // "CommonLibrary.Importexport.AddMapping.CreateMapping_Title".
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping.Legend = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping);
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1);
            }
        }
        /// <summary>
        /// The inner table has one row per mapping attribute, in this order: entity property name,
        /// external column name, is-used-to-match, and is-mandatory. Each row has three cells, with
        /// the CSS classes Label, Field and Validation.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1 = new MVCViewTable() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1", CssClass="Form", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row1Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row2Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row3Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row4Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4);
            }
        }
        /// <summary>
        /// Row 1 of the inner table follows the same three-cell layout as rows 2 to 4. The label,
        /// text box or radio group is placed in cell 1 or cell 2, and cell 3 is always created
        /// without children.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row1Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1 = new MVCViewTableRow() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow1", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row1Cell1Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell1);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row1Cell2Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell2);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row1Cell3Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell3);
            }
        }
        /// <summary>
        /// The cell's CssClass "Label" marks the first column. Its only child is the label built by
        /// InitializeEntityPropertyNameGenElement.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row1Cell1Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell1 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow1_tdCell1", CssClass="Label", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeEntityPropertyNameGenElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell1.ChildElements.Add(_lblEntityPropertyNameGen);
            }
        }
        /// <summary>
        /// Builds the label. The same StringValueWrapper instance serves as HelpText, Title and
        /// Text. The string passed to the constructor follows the pattern ScreenCode plus "." plus
        /// the element Id, as in the other labels, text boxes and buttons.
        /// </summary>
        public virtual void InitializeEntityPropertyNameGenElement() {
            if (_lblEntityPropertyNameGen == null) {
                var stringvalue1 = new StringValueWrapper("Entity Property Name");
                _lblEntityPropertyNameGen = new MVCViewLabel("CommonLibrary.Importexport.AddMapping.lblEntityPropertyNameGen") {Controller = this, Id="lblEntityPropertyNameGen", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell1, HelpText = stringvalue1, Title=stringvalue1, Text=stringvalue1};
                // This branch runs only when Text holds a StringFormatValueWrapper. It writes the
                // wrapper's values to a data-sentencevalues HTML attribute, and the same block
                // appears after every label and button in this class.
                if (_lblEntityPropertyNameGen.Text is StringFormatValueWrapper) {
                    List<object> arguments = new List<object>();
                    var tmpvalue = _lblEntityPropertyNameGen.Text as StringFormatValueWrapper;
                    foreach(var val in tmpvalue.Values) {
                        // Each value becomes an object with an empty IdListInView and its value,
                        // or an empty string when the value is missing. For example, two values
                        // where the second has no value produce two entries, and the second
                        // entry's Value is "".
                        arguments.Add(new {IdListInView = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _lblEntityPropertyNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row1Cell2Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell2 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell2 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow1_tdCell2", CssClass="Field", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeEntityPropertyName1GenElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell2.ChildElements.Add(_txtEntityPropertyName1Gen);
            }
        }
        /// <summary>
        /// Creates the entity property name text box. ValueNode is a lambda, so the box reads
        /// Model.MappingInEdition.Value.EntityPropertyName whenever the lambda is invoked. Value is
        /// taken from that node once, at construction. MaxLength caps input at 200 characters.
        /// </summary>
        public virtual void InitializeEntityPropertyName1GenElement() {
            if (_txtEntityPropertyName1Gen == null) {
                var stringvalue1 = new StringValueWrapper("");
                _txtEntityPropertyName1Gen = new MVCViewTextBox("CommonLibrary.Importexport.AddMapping.txtEntityPropertyName1Gen") {Controller = this, Id="txtEntityPropertyName1Gen", Name="txtEntityPropertyName1Gen", ValueNode=(() => Model.MappingInEdition.Value.EntityPropertyName), ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell2, HelpText = stringvalue1, Title=stringvalue1, Value=Model.MappingInEdition.Value.EntityPropertyName, MaxLength=200};
                // A node identifier named after the text box is attached to the model node only
                // when MappingInEdition has a value, the node is not null and the node is enabled.
                // In any other case the node's NodeId is left as it was.
                if (Model.MappingInEdition.HasValue && Model.MappingInEdition.Value.EntityPropertyName != (null) && Model.MappingInEdition.Value.EntityPropertyName.IsEnabled) {
                    var nodeId_1 = new MVCViewElementNodeIdentifier(Model.MappingInEdition.Value.EntityPropertyName);
                    nodeId_1.Name = "txtEntityPropertyName1Gen";
                    Model.MappingInEdition.Value.EntityPropertyName.NodeId = nodeId_1;
                }
            }
        }
        /// <summary>
        /// The Validation cells have no ChildElements collection assigned. They are added to their
        /// row empty, and nothing in this class places content in them.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row1Cell3Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell3 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell3 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow1_tdCell3", CssClass="Validation", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1};
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row2Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2 = new MVCViewTableRow() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow2", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2.Cells = new MVCViewTableCellCollection();
                
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row2Cell1Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell1);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row2Cell2Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell2);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row2Cell3Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell3);
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row2Cell1Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell1 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow2_tdCell1", CssClass="Label", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeExternalColumnNameGenElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell1.ChildElements.Add(_lblExternalColumnNameGen);
            }
        }
        /// <summary>
        /// The external column name label and the text box below it follow the same pattern as the
        /// entity property name pair. They differ only in Ids, sentence codes, label text and the
        /// bound node ExternalColumnName.
        /// </summary>
        public virtual void InitializeExternalColumnNameGenElement() {
            if (_lblExternalColumnNameGen == null) {
                var stringvalue1 = new StringValueWrapper("External Column Name");
                _lblExternalColumnNameGen = new MVCViewLabel("CommonLibrary.Importexport.AddMapping.lblExternalColumnNameGen") {Controller = this, Id="lblExternalColumnNameGen", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell1, HelpText = stringvalue1, Title=stringvalue1, Text=stringvalue1};
                if (_lblExternalColumnNameGen.Text is StringFormatValueWrapper) {
                    List<object> arguments = new List<object>();
                    var tmpvalue = _lblExternalColumnNameGen.Text as StringFormatValueWrapper;
                    foreach(var val in tmpvalue.Values) {
                        arguments.Add(new {IdListInView = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _lblExternalColumnNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row2Cell2Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell2 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell2 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow2_tdCell2", CssClass="Field", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeExternalColumnName1GenElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell2.ChildElements.Add(_txtExternalColumnName1Gen);
            }
        }
        public virtual void InitializeExternalColumnName1GenElement() {
            if (_txtExternalColumnName1Gen == null) {
                var stringvalue1 = new StringValueWrapper("");
                // Binds to MappingInEdition.Value.ExternalColumnName with the same 200-character
                // limit as the entity property name box.
                _txtExternalColumnName1Gen = new MVCViewTextBox("CommonLibrary.Importexport.AddMapping.txtExternalColumnName1Gen") {Controller = this, Id="txtExternalColumnName1Gen", Name="txtExternalColumnName1Gen", ValueNode=(() => Model.MappingInEdition.Value.ExternalColumnName), ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell2, HelpText = stringvalue1, Title=stringvalue1, Value=Model.MappingInEdition.Value.ExternalColumnName, MaxLength=200};
                if (Model.MappingInEdition.HasValue && Model.MappingInEdition.Value.ExternalColumnName != (null) && Model.MappingInEdition.Value.ExternalColumnName.IsEnabled) {
                    var nodeId_1 = new MVCViewElementNodeIdentifier(Model.MappingInEdition.Value.ExternalColumnName);
                    nodeId_1.Name = "txtExternalColumnName1Gen";
                    Model.MappingInEdition.Value.ExternalColumnName.NodeId = nodeId_1;
                }
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row2Cell3Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell3 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell3 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow2_tdCell3", CssClass="Validation", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2};
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row3Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3 = new MVCViewTableRow() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow3", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3.Cells = new MVCViewTableCellCollection();
                
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row3Cell1Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell1);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row3Cell2Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell2);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row3Cell3Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell3);
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row3Cell1Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell1 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow3_tdCell1", CssClass="Label", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeIsUsedToMatchWhenImportingGenElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell1.ChildElements.Add(_lblIsUsedToMatchWhenImportingGen);
            }
        }
        public virtual void InitializeIsUsedToMatchWhenImportingGenElement() {
            if (_lblIsUsedToMatchWhenImportingGen == null) {
                var stringvalue1 = new StringValueWrapper("Is Used to Match When Importing?");
                _lblIsUsedToMatchWhenImportingGen = new MVCViewLabel("CommonLibrary.Importexport.AddMapping.lblIsUsedToMatchWhenImportingGen") {Controller = this, Id="lblIsUsedToMatchWhenImportingGen", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell1, HelpText = stringvalue1, Title=stringvalue1, Text=stringvalue1};
                if (_lblIsUsedToMatchWhenImportingGen.Text is StringFormatValueWrapper) {
                    List<object> arguments = new List<object>();
                    var tmpvalue = _lblIsUsedToMatchWhenImportingGen.Text as StringFormatValueWrapper;
                    foreach(var val in tmpvalue.Values) {
                        arguments.Add(new {IdListInView = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _lblIsUsedToMatchWhenImportingGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row3Cell2Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell2 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell2 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow3_tdCell2", CssClass="Field", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeIsUsedToMatch1P2GenElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell2.ChildElements.Add(_rdbgIsUsedToMatch1P2Gen);
            }
        }
        /// <summary>
        /// Builds a radio-button group for the IsUsedToMatch node. The group itself has only empty
        /// help and title text, and its options come from the ItemCreator assigned on the next
        /// line.
        /// </summary>
        public virtual void InitializeIsUsedToMatch1P2GenElement() {
            if (_rdbgIsUsedToMatch1P2Gen == null) {
                var stringvalue1 = new StringValueWrapper("");
                _rdbgIsUsedToMatch1P2Gen = new MVCViewRadioButtonGroup("CommonLibrary.Importexport.AddMapping.rdbgIsUsedToMatch1P2GenFalseText") {Controller = this, Id="rdbgIsUsedToMatch1P2Gen", Name="rdbgIsUsedToMatch1P2Gen", ValueNode=(() => Model.MappingInEdition.Value.IsUsedToMatch), ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell2, HelpText = stringvalue1, Title=stringvalue1};
                // The boolean item creator receives the group, the IsUsedToMatch node, the option
                // texts "Yes" and "No", and a sentence code for each option, the true-text code
                // first and the false-text code second.
                _rdbgIsUsedToMatch1P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsUsedToMatch1P2Gen, Model.MappingInEdition.Value.IsUsedToMatch, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "CommonLibrary.Importexport.AddMapping.rdbgIsUsedToMatch1P2GenTrueText", "CommonLibrary.Importexport.AddMapping.rdbgIsUsedToMatch1P2GenFalseText");
                // This uses the same enabled-node guard as the text boxes. The identifier's Name
                // matches the group's Name, "rdbgIsUsedToMatch1P2Gen".
                if (Model.MappingInEdition.HasValue && Model.MappingInEdition.Value.IsUsedToMatch != (null) && Model.MappingInEdition.Value.IsUsedToMatch.IsEnabled) {
                    var nodeId_1 = new MVCViewElementNodeIdentifier(Model.MappingInEdition.Value.IsUsedToMatch);
                    nodeId_1.Name = "rdbgIsUsedToMatch1P2Gen";
                    Model.MappingInEdition.Value.IsUsedToMatch.NodeId = nodeId_1;
                }
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row3Cell3Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell3 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell3 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow3_tdCell3", CssClass="Validation", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3};
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row4Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4 = new MVCViewTableRow() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow4", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4.Cells = new MVCViewTableCellCollection();
                
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row4Cell1Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell1);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row4Cell2Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell2);
                
                InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row4Cell3Element();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4.Cells.Add(_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell3);
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row4Cell1Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell1 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow4_tdCell1", CssClass="Label", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeIsMandatoryWhenImportingGenElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell1.ChildElements.Add(_lblIsMandatoryWhenImportingGen);
            }
        }
        public virtual void InitializeIsMandatoryWhenImportingGenElement() {
            if (_lblIsMandatoryWhenImportingGen == null) {
                var stringvalue1 = new StringValueWrapper("Is Mandatory When Importing?");
                _lblIsMandatoryWhenImportingGen = new MVCViewLabel("CommonLibrary.Importexport.AddMapping.lblIsMandatoryWhenImportingGen") {Controller = this, Id="lblIsMandatoryWhenImportingGen", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell1, HelpText = stringvalue1, Title=stringvalue1, Text=stringvalue1};
                if (_lblIsMandatoryWhenImportingGen.Text is StringFormatValueWrapper) {
                    List<object> arguments = new List<object>();
                    var tmpvalue = _lblIsMandatoryWhenImportingGen.Text as StringFormatValueWrapper;
                    foreach(var val in tmpvalue.Values) {
                        arguments.Add(new {IdListInView = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _lblIsMandatoryWhenImportingGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row4Cell2Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell2 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell2 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow4_tdCell2", CssClass="Field", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4};
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeIsMandatory1P2GenElement();
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell2.ChildElements.Add(_rdbgIsMandatory1P2Gen);
            }
        }
        /// <summary>
        /// Mirrors InitializeIsUsedToMatch1P2GenElement for the IsMandatory node, with its own Id
        /// and its own pair of Yes/No sentence codes.
        /// </summary>
        public virtual void InitializeIsMandatory1P2GenElement() {
            if (_rdbgIsMandatory1P2Gen == null) {
                var stringvalue1 = new StringValueWrapper("");
                _rdbgIsMandatory1P2Gen = new MVCViewRadioButtonGroup("CommonLibrary.Importexport.AddMapping.rdbgIsMandatory1P2GenFalseText") {Controller = this, Id="rdbgIsMandatory1P2Gen", Name="rdbgIsMandatory1P2Gen", ValueNode=(() => Model.MappingInEdition.Value.IsMandatory), ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell2, HelpText = stringvalue1, Title=stringvalue1};
                _rdbgIsMandatory1P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsMandatory1P2Gen, Model.MappingInEdition.Value.IsMandatory, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "CommonLibrary.Importexport.AddMapping.rdbgIsMandatory1P2GenTrueText", "CommonLibrary.Importexport.AddMapping.rdbgIsMandatory1P2GenFalseText");
                if (Model.MappingInEdition.HasValue && Model.MappingInEdition.Value.IsMandatory != (null) && Model.MappingInEdition.Value.IsMandatory.IsEnabled) {
                    var nodeId_1 = new MVCViewElementNodeIdentifier(Model.MappingInEdition.Value.IsMandatory);
                    nodeId_1.Name = "rdbgIsMandatory1P2Gen";
                    Model.MappingInEdition.Value.IsMandatory.NodeId = nodeId_1;
                }
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow1Cell1FieldsetMappingTable1Row4Cell3Element() {
            if (_frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell3 == null) {
                
                _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell3 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow1_tdCell1_fdsFieldsetMapping_tblTable1_trRow4_tdCell3", CssClass="Validation", ParentElement = _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4};
            }
        }
        /// <summary>
        /// The second outer row holds a single cell, which contains the div that carries the
        /// buttons.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingRow2Element() {
            if (_frmMainFormTblTableEditMappingTrRow2 == null) {
                
                _frmMainFormTblTableEditMappingTrRow2 = new MVCViewTableRow() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow2", ParentElement = _frmMainFormTblTableEditMapping};
                _frmMainFormTblTableEditMappingTrRow2.Cells = new MVCViewTableCellCollection();
                
                
                InitializeMainFormTableEditMappingRow2Cell1Element();
                _frmMainFormTblTableEditMappingTrRow2.Cells.Add(_frmMainFormTblTableEditMappingTrRow2TdCell1);
            }
        }
        public virtual void InitializeMainFormTableEditMappingRow2Cell1Element() {
            if (_frmMainFormTblTableEditMappingTrRow2TdCell1 == null) {
                
                _frmMainFormTblTableEditMappingTrRow2TdCell1 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow2_tdCell1", ParentElement = _frmMainFormTblTableEditMappingTrRow2};
                _frmMainFormTblTableEditMappingTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeMainFormTableEditMappingRow2Cell1DivButtonsElement();
                _frmMainFormTblTableEditMappingTrRow2TdCell1.ChildElements.Add(_frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons);
            }
        }
        /// <summary>
        /// Three buttons are added in the order Add and Close, Confirm and Close, Cancel. All three
        /// are always created and added, and the first two switch their visibility by perspective
        /// rather than being left out of the tree.
        /// </summary>
        public virtual void InitializeMainFormTableEditMappingRow2Cell1DivButtonsElement() {
            if (_frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons == null) {
                
                _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons = new MVCViewDiv() {Controller = this, Id="frmMainForm_tblTableEditMapping_trRow2_tdCell1_divDivButtons", ParentElement = _frmMainFormTblTableEditMappingTrRow2TdCell1};
                _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                InitializeAddAndCloseGenElement();
                _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons.ChildElements.Add(_btnAddAndCloseGen);
                
                InitializeConfirmAndCloseGenElement();
                _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons.ChildElements.Add(_btnConfirmAndCloseGen);
                
                InitializeCancel1GenElement();
                _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons.ChildElements.Add(_btnCancel1Gen);
            }
        }
        public virtual void InitializeAddAndCloseGenElement() {
            if (_btnAddAndCloseGen == null) {
                var stringvalue1 = new StringValueWrapper("Add and Close");
                // IsVisible wraps a lambda that compares Model.CurrentPerspective_AddMapping with
                // CreateMapping using object.Equals. The comparison is made when the lambda is
                // invoked, not when the button is built.
                _btnAddAndCloseGen = new MVCViewButton("CommonLibrary.Importexport.AddMapping.btnAddAndCloseGen") {Controller = this, Id="btnAddAndCloseGen", IsVisible=new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective_AddMapping, ImpExpConfigEditAddMappingPerspectiveEnum.CreateMapping)), ParentElement = _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons, HelpText = stringvalue1, Title=stringvalue1, Text=stringvalue1};
                if (_btnAddAndCloseGen.Text is StringFormatValueWrapper) {
                    List<object> arguments = new List<object>();
                    var tmpvalue = _btnAddAndCloseGen.Text as StringFormatValueWrapper;
                    foreach(var val in tmpvalue.Values) {
                        arguments.Add(new {IdListInView = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _btnAddAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                // Clicking posts the form, since BypassFormSubmit is false, to the AddMapping
                // action as a normal request with UseAjax false. BlockForm is true on this
                // trigger. The area and controller names come from the overridable properties.
                _btnAddAndCloseGen.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "AddMapping", UseAjax = false, BlockForm = true});
                // Passes the service-action key "AddMappingSupport.AddMapping" and the button to
                // GetServiceActionConfiguration. The same key is used for the credit check in
                // AddMapping.
                GetServiceActionConfiguration(new [] {"AddMappingSupport.AddMapping"}, _btnAddAndCloseGen);
            }
        }
        public virtual void InitializeConfirmAndCloseGenElement() {
            if (_btnConfirmAndCloseGen == null) {
                var stringvalue1 = new StringValueWrapper("Confirm and Close");
                // Visible only in the UpdateMapping perspective. For any given perspective value,
                // at most one of this button and Add and Close is visible.
                _btnConfirmAndCloseGen = new MVCViewButton("CommonLibrary.Importexport.AddMapping.btnConfirmAndCloseGen") {Controller = this, Id="btnConfirmAndCloseGen", IsVisible=new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective_AddMapping, ImpExpConfigEditAddMappingPerspectiveEnum.UpdateMapping)), ParentElement = _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons, HelpText = stringvalue1, Title=stringvalue1, Text=stringvalue1};
                if (_btnConfirmAndCloseGen.Text is StringFormatValueWrapper) {
                    List<object> arguments = new List<object>();
                    var tmpvalue = _btnConfirmAndCloseGen.Text as StringFormatValueWrapper;
                    foreach(var val in tmpvalue.Values) {
                        arguments.Add(new {IdListInView = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _btnConfirmAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                // Posts the form to ConfirmMapping with the same trigger settings as the Add and
                // Close button.
                _btnConfirmAndCloseGen.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ConfirmMapping", UseAjax = false, BlockForm = true});
                GetServiceActionConfiguration(new [] {"AddMappingSupport.ConfirmMapping"}, _btnConfirmAndCloseGen);
            }
        }
        /// <summary>
        /// The Cancel button sets no IsVisible, unlike the other two buttons.
        /// </summary>
        public virtual void InitializeCancel1GenElement() {
            if (_btnCancel1Gen == null) {
                var stringvalue1 = new StringValueWrapper("Cancel");
                _btnCancel1Gen = new MVCViewButton("CommonLibrary.Importexport.AddMapping.btnCancel1Gen") {Controller = this, Id="btnCancel1Gen", ParentElement = _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons, HelpText = stringvalue1, Title=stringvalue1, Text=stringvalue1};
                if (_btnCancel1Gen.Text is StringFormatValueWrapper) {
                    List<object> arguments = new List<object>();
                    var tmpvalue = _btnCancel1Gen.Text as StringFormatValueWrapper;
                    foreach(var val in tmpvalue.Values) {
                        arguments.Add(new {IdListInView = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                // Unlike the other two buttons, Cancel uses a call-action trigger with
                // HttpVerbs.Get. The Cancel action below accepts only GET. The trigger takes its
                // area and controller from the constants, not from the overridable properties.
                _btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName= "Cancel", UseAjax = false, BlockForm = true, Method = HttpVerbs.Get});
                GetServiceActionConfiguration(new [] {"AddMappingSupport.Cancel"}, _btnCancel1Gen);
            }
        }
        /// <summary>
        /// Order matters here: the base initialization runs first, then this class's form tree,
        /// then the OnAfterInitializeElements hook. Code in that hook can therefore expect the
        /// element fields built above to be set.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the text for a placeholder key under the current perspective. Only the key
        /// "Title" under CreateMapping or UpdateMapping produces a wrapper. Any other key, or any
        /// other perspective value, returns null. When element is non-null it also receives the
        /// matching perspective-specific sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> wrapper = null;
            // Example: with CurrentPerspective_AddMapping set to UpdateMapping and key "Title",
            // this returns "Edit mapping" and sets the element's code to
            // "CommonLibrary.Importexport.AddMapping.UpdateMapping_Title".
            switch (Model.CurrentPerspective_AddMapping) {
                case ImpExpConfigEditAddMappingPerspectiveEnum.CreateMapping : {
                    if (key == "Title") {
                        wrapper = new StringValueWrapper("Add new mapping to the import/export configuration");
                        if (element != null) {
                            element.SetSentenceCode("CommonLibrary.Importexport.AddMapping.CreateMapping_Title");
                        }
                        break;
                    }
                    break;
                }
                case ImpExpConfigEditAddMappingPerspectiveEnum.UpdateMapping : {
                    if (key == "Title") {
                        wrapper = new StringValueWrapper("Edit mapping");
                        if (element != null) {
                            element.SetSentenceCode("CommonLibrary.Importexport.AddMapping.UpdateMapping_Title");
                        }
                        break;
                    }
                    break;
                }
            }
            return wrapper;
        }
        /// <summary>
        /// Follows the same selection rule as the value method, but for "Title" under both
        /// perspectives it returns an empty-string wrapper and sets no sentence code. Any other key
        /// or perspective returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective_AddMapping) {
                case ImpExpConfigEditAddMappingPerspectiveEnum.CreateMapping : {
                    if (key == "Title") {
                        wrapper = new StringValueWrapper("");
                        break;
                    }
                    break;
                }
                case ImpExpConfigEditAddMappingPerspectiveEnum.UpdateMapping : {
                    if (key == "Title") {
                        wrapper = new StringValueWrapper("");
                        break;
                    }
                    break;
                }
            }
            return wrapper;
        }
        /// <summary>
        /// Identical in result to the help-text method. It returns an empty-string wrapper for
        /// "Title" under either perspective and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective_AddMapping) {
                case ImpExpConfigEditAddMappingPerspectiveEnum.CreateMapping : {
                    if (key == "Title") {
                        wrapper = new StringValueWrapper("");
                        break;
                    }
                    break;
                }
                case ImpExpConfigEditAddMappingPerspectiveEnum.UpdateMapping : {
                    if (key == "Title") {
                        wrapper = new StringValueWrapper("");
                        break;
                    }
                    break;
                }
            }
            return wrapper;
        }
        /// <summary>
        /// Sets every element field back to null so the next InitializeElements builds a fresh tree
        /// that reflects the current model and perspective. It does not touch ViewData. The
        /// "frmMainForm" entry is overwritten only when InitializeMainFormElement builds a new
        /// form.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblTableEditMapping = null;
            _frmMainFormTblTableEditMappingTrRow1 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMapping = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell1 = null;
            _lblEntityPropertyNameGen = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell2 = null;
            _txtEntityPropertyName1Gen = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow1TdCell3 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell1 = null;
            _lblExternalColumnNameGen = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell2 = null;
            _txtExternalColumnName1Gen = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow2TdCell3 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell1 = null;
            _lblIsUsedToMatchWhenImportingGen = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell2 = null;
            _rdbgIsUsedToMatch1P2Gen = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow3TdCell3 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4 = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell1 = null;
            _lblIsMandatoryWhenImportingGen = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell2 = null;
            _rdbgIsMandatory1P2Gen = null;
            _frmMainFormTblTableEditMappingTrRow1TdCell1FdsFieldsetMappingTblTable1TrRow4TdCell3 = null;
            _frmMainFormTblTableEditMappingTrRow2 = null;
            _frmMainFormTblTableEditMappingTrRow2TdCell1 = null;
            _frmMainFormTblTableEditMappingTrRow2TdCell1DivDivButtons = null;
            _btnAddAndCloseGen = null;
            _btnConfirmAndCloseGen = null;
            _btnCancel1Gen = null;
        }
        /// <summary>
        /// This class adds no default values. A subclass can override this to set them.
        /// </summary>
        protected override void SetModelDefaultValues() {
            
        }
        /// <summary>
        /// Gives each top-level model node a fresh value: an empty configuration, an empty mapping,
        /// and two list nodes whose child collections are initialized. These are the nodes the
        /// element initializers read, including the MappingInEdition value they dereference.
        /// </summary>
        protected override void InitializeModelAttributes() {
            Model.ImpExpConfigInEdition.Value = new ImpExpConfigModel();
            Model.SelectedMappings.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedMappings.Value.InitializeChildNodes();
            Model.MappingInEdition.Value = new ImpExpConfigMappingModel();
            Model.EntityAttributeList.Value = new NodeBase<StringValueNode>();
            Model.EntityAttributeList.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Process AddMapping action
        /// </summary>
        public ActionResult AddMapping(FormCollection frmData) {
            // When model storage is disabled and no model exists yet, a new one is created, so the
            // calls below do not see a null Model. In every other case the existing Model is used
            // as it is.
            if (!ModelStorageEnabled && Model == null) {
                InitializeModel();
            }
            // Copies the posted form values into the model nodes before validation runs.
            // MainFormUpdateReferenceDataVersionNorm, called next, is an empty private method.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            // Extra validation runs only if the model is already flagged valid. The four mapping
            // nodes are collected, then AddValidationNodesForAddMapping adds any nodes a subclass
            // supplies, all inside the context's using block.
            if (Model.IsValid) {
                using(var validationContext = new NodeValidationContext()) {
                    validationContext.AddNode(Model.MappingInEdition.Value.IsUsedToMatch);
                    validationContext.AddNode(Model.MappingInEdition.Value.IsMandatory);
                    validationContext.AddNode(Model.MappingInEdition.Value.EntityPropertyName);
                    validationContext.AddNode(Model.MappingInEdition.Value.ExternalColumnName);
                    
                    AddValidationNodesForAddMapping();
                    // The local flag starts as the negation of Model.Validate(null). When the flag
                    // is false, each collected node is validated, and any node whose Validate
                    // returns false with non-null messages sets the flag to true and adds its
                    // messages to the model. Model.IsValid is then set to the negation of the
                    // flag. For example, one failing node with messages gives a flag of true and
                    // Model.IsValid false.
                    bool isValid = !Model.Validate(null);
                    if (!isValid) {
                        foreach (INode node in validationContext.Nodes) {
                            bool result = node.Validate(null);
                            if (!result && node.ValidationMessages != null) {
                                isValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !isValid;
                    }
                }
            }

            // On a valid model the action still needs credits for "AddMappingSupport.AddMapping"
            // and a passing before-meta-action. When either check fails, a message is added and,
            // outside Ajax, the view is rendered again. For an Ajax request the initial
            // EmptyResult is returned.
            if (Model.IsValid) {
                ActionResult resultAction = new EmptyResult();
                if (HasCreditsToPerformAction("AddMappingSupport.AddMapping")) {
                    if (ExecuteBeforeActionMetaAction("AddMapping")) {
                        resultAction = AddMappingInternal(frmData);
                        
                        ExecuteAfterActionMetaAction("AddMapping");
                        if (IsActionSuccesful()) {
                            // CreditViewAction runs only after AddMappingInternal and the
                            // after-meta-action, and only when IsActionSuccesful reports success.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddMappingSupport.AddMapping", CONTROLLER_NAME, "CommonLibrary");
                        }
                    } else {
                        AddExecuteBeforeActionFailedMessage("AddMapping");
                        if (!Request.IsAjaxRequest()) {
                            InitializeElements();
                            resultAction = View(ViewName, Model);
                        }
                    }
                } else {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        resultAction = View(ViewName, Model);
                    }
                }
                return resultAction;
            }
            else {
                // When validation fails, an Ajax request gets an empty result and any other
                // request gets the form rebuilt and rendered with the model, which now holds the
                // validation messages.
                if (Request.IsAjaxRequest()) {
                    return new EmptyResult();
                }
                else {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }
        
        /// <summary>
        /// The default body only rebuilds the elements and renders the same view. A subclass
        /// overrides this to act on the validated mapping.
        /// </summary>
        protected virtual ActionResult AddMappingInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// An empty hook called inside the validation context's using block, after the four mapping
        /// nodes have been added.
        /// </summary>
        protected virtual void AddValidationNodesForAddMapping() {
        }
        
        /// <summary>
        /// Process ConfirmMapping action
        /// </summary>
        public ActionResult ConfirmMapping(FormCollection frmData) {
            // ConfirmMapping follows the AddMapping flow step for step. It uses the ConfirmMapping
            // names for the credit key, the meta actions, the validation hook and the Internal
            // method.
            if (!ModelStorageEnabled && Model == null) {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            if (Model.IsValid) {
                using(var validationContext = new NodeValidationContext()) {
                    validationContext.AddNode(Model.MappingInEdition.Value.IsUsedToMatch);
                    validationContext.AddNode(Model.MappingInEdition.Value.IsMandatory);
                    validationContext.AddNode(Model.MappingInEdition.Value.EntityPropertyName);
                    validationContext.AddNode(Model.MappingInEdition.Value.ExternalColumnName);
                    
                    AddValidationNodesForConfirmMapping();
                    bool isValid = !Model.Validate(null);
                    if (!isValid) {
                        foreach (INode node in validationContext.Nodes) {
                            bool result = node.Validate(null);
                            if (!result && node.ValidationMessages != null) {
                                isValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !isValid;
                    }
                }
            }

            if (Model.IsValid) {
                ActionResult resultAction = new EmptyResult();
                if (HasCreditsToPerformAction("AddMappingSupport.ConfirmMapping")) {
                    if (ExecuteBeforeActionMetaAction("ConfirmMapping")) {
                        resultAction = ConfirmMappingInternal(frmData);
                        
                        ExecuteAfterActionMetaAction("ConfirmMapping");
                        if (IsActionSuccesful()) {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddMappingSupport.ConfirmMapping", CONTROLLER_NAME, "CommonLibrary");
                        }
                    } else {
                        AddExecuteBeforeActionFailedMessage("ConfirmMapping");
                        if (!Request.IsAjaxRequest()) {
                            InitializeElements();
                            resultAction = View(ViewName, Model);
                        }
                    }
                } else {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        resultAction = View(ViewName, Model);
                    }
                }
                return resultAction;
            }
            else {
                if (Request.IsAjaxRequest()) {
                    return new EmptyResult();
                }
                else {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }
        
        /// <summary>
        /// The default body re-renders the view. Like AddMappingInternal, it does not call
        /// InitializeViewActions, while the Create, Update and Cancel Internal methods do.
        /// </summary>
        protected virtual ActionResult ConfirmMappingInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        protected virtual void AddValidationNodesForConfirmMapping() {
        }
        
        /// <summary>
        /// An empty virtual method that this class never calls. A subclass decides whether and when
        /// to use it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData){
        }
        
        /// <summary>
        /// An empty private method. Both post actions call it between UpdateValueNodes and
        /// validation.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm(){
            
        }
        private void MainFormExtensibleAttributesUpdate() {
        }
        /// <summary>
        /// Process Create action
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create() {
            // When model storage is enabled, the perspective is set to CreateMapping before
            // anything is built. The fieldset legend and Add and Close visibility read it during
            // InitializeElements. After that, a null Model closes the modal instead of rendering.
            if (ModelStorageEnabled) {
                Model.CurrentPerspective_AddMapping = ImpExpConfigEditAddMappingPerspectiveEnum.CreateMapping;
            }
            
            if (Model == null) {
                return CloseModal();
            }
            // Each GET action shares this pattern: credits, before-meta-action, Internal method,
            // after-meta-action, and a CreditViewAction call on success. Failures add a message
            // and re-render the view outside Ajax, and return the initial EmptyResult for an Ajax
            // request.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddMappingSupport.Create")) {
                if (ExecuteBeforeActionMetaAction("Create")) {
                    result = CreateInternal();
                    
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful()) {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddMappingSupport.Create", CONTROLLER_NAME, "CommonLibrary");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the element tree, initializes view actions, then renders the view with the
        /// current model.
        /// </summary>
        protected virtual ActionResult CreateInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process Update action
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? mappingId) {
            // The id is stored before any check, even if Model later turns out to be null. With
            // storage enabled, the perspective becomes UpdateMapping, then
            // ProcessUpdateBoundArguments and UpdateCurrentContextUrl run in that order before the
            // view is built.
            _updateMappingId = mappingId;
            if (ModelStorageEnabled) {
                Model.CurrentPerspective_AddMapping = ImpExpConfigEditAddMappingPerspectiveEnum.UpdateMapping;
                ProcessUpdateBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if (Model == null) {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddMappingSupport.Update")) {
                if (ExecuteBeforeActionMetaAction("Update")) {
                    result = UpdateInternal();
                    
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful()) {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddMappingSupport.Update", CONTROLLER_NAME, "CommonLibrary");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default update body is the same as CreateInternal. Any difference between creating
        /// and editing comes from the perspective value and from overrides.
        /// </summary>
        protected virtual ActionResult UpdateInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// An empty hook that runs after the perspective is set and before the context URL is
        /// updated. An override can read UpdateMappingId here.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments() {}
        
        /// <summary>
        /// Process Cancel action
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel() {
            // Cancel does not set a perspective and does not validate. It only checks for a model,
            // then runs the shared credit and meta-action sequence under the "Cancel" names.
            if (Model == null) {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddMappingSupport.Cancel")) {
                if (ExecuteBeforeActionMetaAction("Cancel")) {
                    result = CancelInternal();
                    
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful()) {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddMappingSupport.Cancel", CONTROLLER_NAME, "CommonLibrary");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default cancel body re-renders the view like the others. A subclass overrides it to
        /// leave the screen.
        /// </summary>
        protected virtual ActionResult CancelInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Reports this controller as a support controller to the base class, which may check this
        /// flag.
        /// </summary>
        public override bool IsSupportController { get { return true; } }
    }
}
