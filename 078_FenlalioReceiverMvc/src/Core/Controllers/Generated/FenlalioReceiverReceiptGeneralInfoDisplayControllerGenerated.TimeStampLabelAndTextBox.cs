/*
 * Lazily builds one branch of a view-element tree for a display form. It covers a time-stamp
 * label, a table cell holding a text box bound to the receipt model's GeneratedTimeField, and a
 * further table row with two cells. Each Initialize method creates its element only while the
 * backing field is still null, so calling it again leaves the existing instance in place. Each
 * element takes its ParentElement from another field's value at the moment of creation, so a
 * parent created later is not linked back. Container methods call their children's initializers
 * first and then add the resulting fields in a fixed order, which sets the child order.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    using Fenlalio.Receiver.Mvc.Core.Models;

    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated: FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Creates the time-stamp label once and gives it a fixed caption. If the caption object is
        /// a format wrapper, it also writes that wrapper's values as JSON into the label's
        /// data-sentencevalues attribute, for use on the client.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell1TimeStampLabelLBElement()
        {
            // The null check makes the method idempotent: after the first call, the label, its
            // text and its attributes are not rebuilt or overwritten.
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1LblTimeStampLabelLB == null)
            {
                // ParentElement is read from the Row2 Cell1 field as it stands now; if that cell
                // has not been created yet, the label gets a null parent.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1LblTimeStampLabelLB = new MVCViewLabel(null)
                    {
                        Controller = this,
                        Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2_tdTableFieldSetTimeStampInformationRow2Cell1_lblTimeStampLabelLB",
                        ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1,
                    };
                // The caption is assigned as a plain string wrapper, and the type test below is
                // made against this assigned object.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1LblTimeStampLabelLB.Text = new StringValueWrapper("Time-stamp :");
                // The sentence values are emitted only when Text is a StringFormatValueWrapper;
                // for any other wrapper type the label has no data-sentencevalues attribute.
                if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1LblTimeStampLabelLB.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the same order as the
                    // wrapper's Values.
                    List<object> sentencevalues = new List<object>();

                    StringFormatValueWrapper sentencewrapper = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1LblTimeStampLabelLB.Text as StringFormatValueWrapper;

                    // Each value maps to one entry, and a value with no HasValue becomes an empty
                    // string rather than being skipped. For example, values "a" and an unset value
                    // produce [{name:"",value:"a"},{name:"",value:""}], so positions stay aligned.
                    foreach (IValueWrapper<string> wrapper in sentencewrapper.Values)
                    {
                        // Name is always empty here; only the value carries data to the serialized
                        // attribute.
                        sentencevalues.Add(new
                        {
                            name = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value: string.Empty,
                        });
                    }
                    // generate sentence
                    this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1LblTimeStampLabelLB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
            }
        }
        /// <summary>
        /// Creates Row2 Cell2 once, with the "Field" CSS class, and fills it with the time-stamp
        /// text box. The child collection is created first, then the text box initializer runs, and
        /// then the box is added.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell2Element()
        {
            // If the cell already exists, nothing below runs, so the text box is not added to it a
            // second time.
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2 == null)
            {
                // The parent is taken from the Row2 field's current value, in the same way as the
                // label's parent.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2_tdTableFieldSetTimeStampInformationRow2Cell2",
                        CssClass = "Field", 
                        ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2,
                    };
                // A fresh collection is needed before the Add below; without it, Add would be
                // called on whatever ChildElements held by default.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box initializer must run before the Add, so that its field is set; if
                // the box already existed, that call does nothing and the existing instance is
                // added.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell2TimeStampTextBoxTBElement();
                // The cell holds exactly this one child, the time-stamp text box.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2TxtTimeStampTextBoxTB);
            }
        }
        /// <summary>
        /// Creates the time-stamp text box once and binds it to the receipt's GeneratedTimeField.
        /// It then, when the field is present and enabled, stamps that model node with an
        /// identifier naming this text box.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell2TimeStampTextBoxTBElement()
        {
            // The guard is on the text box field, so after the first call the binding and the
            // NodeId assignment are not repeated.
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2TxtTimeStampTextBoxTB == null)
            {
                // The box is built into a local and stored in the field only after every
                // initializer has run, so the field never refers to a half-initialized box.
                MVCViewTextBox tempTxtTimeStampTextBoxTB = new MVCViewTextBox(null)
                    {
                        Controller = this,
                        Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2_tdTableFieldSetTimeStampInformationRow2Cell2_txtTimeStampTextBoxTB",
                        Name = "TimeStamp",
                        ValueNode = () => base.Model.FenlalioReceiverReceipt .Value.GeneratedTimeField,
                        CssClass = "MVCViewTextBox",
                        ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2,
                        Value = base.Model.FenlalioReceiverReceipt .Value.GeneratedTimeField,
                    };
                // The field is assigned before the NodeId step, so the box is stored whether or
                // not the model node gets linked.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2TxtTimeStampTextBoxTB = tempTxtTimeStampTextBoxTB;
                // The three conditions short-circuit from left to right: no receipt, a null field,
                // or a disabled field each skip the link, leaving the field's NodeId as it was.
                if (base.Model.FenlalioReceiverReceipt.HasValue && base.Model.FenlalioReceiverReceipt .Value.GeneratedTimeField != null && base.Model.FenlalioReceiverReceipt .Value.GeneratedTimeField.IsEnabled)
                {
                    // The identifier wraps the model field and uses the text box's element Id as
                    // its Name, which ties the model node to this exact view element.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.FenlalioReceiverReceipt .Value.GeneratedTimeField)
                    {
                        Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2_tdTableFieldSetTimeStampInformationRow2Cell2_txtTimeStampTextBoxTB",
                    };

                    // Writing NodeId changes the model object itself, so any other reader of
                    // GeneratedTimeField sees the link to this text box.
                    base.Model.FenlalioReceiverReceipt .Value.GeneratedTimeField.NodeId = identifier;
                }
            }
        }
        /// <summary>
        /// Creates Row3 of the time-stamp table once, under the table field's current value, and
        /// fills it with its two cells through their own initializers.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3Element()
        {
            // If Row3 already exists, its cells are neither re-initialized nor appended again, so
            // the row never collects duplicate cells.
            if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3 == null)
            {
                // The parent is the inner time-stamp table field, read now; a null field gives the
                // row a null parent.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3",
                        ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation,
                    };
                // A fresh cell collection is set before the adds, so this row starts empty rather
                // than taking on earlier contents.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3.Cells = new MVCViewTableCellCollection();
                // Cell1 is initialized and added before Cell2; swapping these pairs would swap the
                // cells' order in the row.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell1Element();
                // Adds the Row3 Cell1 field as its initializer left it; if that cell already
                // existed, the existing instance is added.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1);
                // Cell2 follows the same pattern: its initializer runs first, so its field is set
                // before the Add below reads it.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell2Element();
                // The Cell2 field is added second, which makes it the last of the row's two cells.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2);
            }
        }
    }
}
