/*
 * Lazily builds part of a view element tree for a receipt display form: the Scope text box cell in
 * the first row of a scope information table, and a second row whose first cell holds a "Procedure
 * Reference :" label. Each Initialize method creates its element only while its backing field is
 * null, stores the element in that field, and takes its ParentElement from another field at that
 * moment. If that parent field is still null, the parent link stays null. Container methods assign
 * their own field first, then create an empty child collection, call each child's initializer and
 * add the child's field, so children always find their parent set. The text box is the one element
 * tied to data: it reads the model's receipt Scope node and, when that node is enabled, tags the
 * node with an identifier named after the box.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Core.Controllers;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Base class for FenlalioReceiverReceiptGeneralInfoDisplayController
    /// </summary>
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<global::Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
	    #region Elements
	    /// <summary>
	    /// Creates the Scope caption label for the first cell of row 1. The null guard makes
	    /// repeated calls do nothing, so the label is built once per controller instance. Its
	    /// parent is whatever the Row1Cell1 field holds when this runs, so that cell must already
	    /// be assigned for the link to be set.
	    /// </summary>
	    public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell1ScopeLBElement()
        {
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1LblScopeLB == null)
            {
            // The Id traces the element's path from the form through the tab, tables, rows, cells
            // and fieldset down to the label, with each segment joined by underscores.
            var child = new MVCViewLabel()
            {
                Controller = this,
                Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow1_tdTableLitScopeInformationRow1Cell1_lblScopeLB",
                ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1,
                };
            // The label is stored in its field before any other step, and every later statement in
            // this method reaches the label through that field.
            this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1LblScopeLB = child;
            // The caption is a fixed string wrapped in StringValueWrapper, with no placeholders to
            // fill.
            _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1LblScopeLB.Text = new StringValueWrapper("Scope :");
            // The data-sentencevalues attribute is written only when Text is a
            // StringFormatValueWrapper. Any other wrapper leaves Attributes untouched.
            if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1LblScopeLB.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatValue = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1LblScopeLB.Text as StringFormatValueWrapper;
                // Each format value becomes one pair with an empty id. Its name is the value when
                // HasValue is true and an empty string otherwise. For two values, the first set to
                // "A" and the second unset, the list is [{id:"", name:"A"}, {id:"", name:""}].
                foreach (var value in formatValue.Values)
                {
                    values.Add(new {id = String.Empty, name = value.HasValue ? value.Value : String.Empty});
                }
                // The pair list is serialized by the library helper into a form that can be placed
                // in an HTML attribute, then stored under data-sentencevalues.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1LblScopeLB.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            }
        }
	    /// <summary>
	    /// Creates the second cell of row 1, the cell that holds the Scope input. Its CssClass is
	    /// "Field", while the caption cell of row 2 uses "Label", so the two kinds of cell can be
	    /// styled apart.
	    /// </summary>
	    public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell2Element()
        {
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2 == null)
            {
            var child1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow1_tdTableLitScopeInformationRow1Cell2",
                CssClass = "Field",
                ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1,
                };
            this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2 = child1;
            // The child collection must exist before the Add below. Re-running this body would
            // replace the collection, but the null guard prevents that after the first call.
            _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The text box initializer reads this cell's field as its ParentElement. That works
            // only because the field was assigned on the line above. If the text box field was
            // already set, the initializer skips its body, and the existing box is still added
            // here.
            InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell2ScopeTBElement();
            // The cell's children list ends up holding exactly one element, the Scope text box.
            this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2TxtScopeTB);
            }
        }
	    /// <summary>
	    /// Creates the Scope text box and binds it to the receipt model. It has two links to the
	    /// data: Value is copied once, at build time, while ValueNode holds a lambda that reads the
	    /// model whenever it is invoked.
	    /// </summary>
	    public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell2ScopeTBElement()
        {
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2TxtScopeTB == null)
            {
            var child1 = new MVCViewTextBox()
            {
                Controller = this,
                Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow1_tdTableLitScopeInformationRow1Cell2_txtScopeTB",
                CssClass = "MVCViewTextBox",
                ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2,
                Name = "Scope",
                ValueNode = () => Model.FenlalioReceiverReceipt.Value.Scope,
                };
            this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2TxtScopeTB = child1;
            // The current Scope value is copied into the text box once, at build time, when the
            // receipt is present; ValueNode keeps a deferred accessor to the same node.
            if (Model.FenlalioReceiverReceipt.HasValue)
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2TxtScopeTB.Value = Model.FenlalioReceiverReceipt.Value.Scope;
            // The guard checks HasValue and a non-null, enabled Scope before tagging it.
            if (Model.FenlalioReceiverReceipt.HasValue && Model.FenlalioReceiverReceipt.Value.Scope != null && Model.FenlalioReceiverReceipt.Value.Scope.IsEnabled)
            {
                // The identifier wraps the Scope node itself. Its name is set to the text box Id,
                // so the model node can be matched back to the element that displays it.
                var identifier = new MVCViewElementNodeIdentifier(Model.FenlalioReceiverReceipt.Value.Scope);
                identifier.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow1_tdTableLitScopeInformationRow1Cell2_txtScopeTB";
                // Assigning NodeId changes the shared model node, not just the view element.
                // Because of the guard above, this happens only for an enabled, non-null Scope on
                // a receipt that has a value.
                Model.FenlalioReceiverReceipt.Value.Scope.NodeId = identifier;
            }
            }
        }
	    /// <summary>
	    /// Creates row 2 of the scope information table, with the Row2 field as its backing field.
	    /// Its parent is the table field read at creation time.
	    /// </summary>
	    public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow2Element()
        {
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2 == null)
            {
            var child1 = new MVCViewTableRow()
            {
                Controller = this,
                Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow2",
                ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformation,
                };
            this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2 = child1;
            // Cells is created before either cell initializer runs, because both Add calls need it
            // to exist.
            _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2.Cells = new MVCViewTableCellCollection();
            // Cell 1 is built and added before cell 2, so the caption cell comes first in Cells
            // and the cell 2 element follows it.
            InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell1Element();
            _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1);
            // The second cell's initializer runs only after this row's field is set, so it can
            // take this row as its parent in the same way cell 1 does.
            InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell2Element();
            _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2);
            }
        }
	    /// <summary>
	    /// Creates the first cell of row 2 with CssClass "Label", to hold the Procedure Reference
	    /// caption. Its parent is the row 2 field, which the row method assigns before calling this
	    /// method.
	    /// </summary>
	    public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell1Element()
        {
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1 == null)
            {
            var child1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow2_tdTableLitScopeInformationRow2Cell1",
                CssClass = "Label",
                ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2,
                };
            this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1 = child1;
            // An empty child collection is created first, so the label can be added to it right
            // after its initializer runs.
            _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The label initializer takes this cell as ParentElement, which depends on the field
            // assignment two lines above having happened first.
            InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell1ProcedureReferenceLBElement();
            _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1LblProcedureReferenceLB);
            }
        }
	    /// <summary>
	    /// Builds the "Procedure Reference :" caption label the same way as the Scope label: once,
	    /// with a null guard, stored in its field, and linked to the row 2 cell 1 field as its
	    /// parent.
	    /// </summary>
	    public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow2TableLitScopeInformationRow2Cell1ProcedureReferenceLBElement()
        {
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1LblProcedureReferenceLB == null)
            {
            var child = new MVCViewLabel()
            {
                Controller = this,
                Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow2_tdTableLitScopeInformationRow2Cell1_lblProcedureReferenceLB",
                ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1,
                };
            this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1LblProcedureReferenceLB = child;
            // The caption is a fixed string with no format values.
            _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1LblProcedureReferenceLB.Text = new StringValueWrapper("Procedure Reference :");
            // As with the Scope label, the attribute step runs only when Text is a
            // StringFormatValueWrapper.
            if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1LblProcedureReferenceLB.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatValue = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1LblProcedureReferenceLB.Text as StringFormatValueWrapper;
                foreach (var value in formatValue.Values)
                {
                    // Unset values become empty names, so the serialized list always has one entry
                    // per format value, in the same order.
                    values.Add(new {id = String.Empty, name = value.HasValue ? value.Value : String.Empty});
                }
                // The entries are serialized into the data-sentencevalues attribute on this label
                // only. The Scope label keeps its own attribute, separate from this one.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1LblProcedureReferenceLB.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            }
        }
        #endregion
    }
}
