/*
 * Builds, on first request, one slice of a nested view-element tree for a receipt display: the
 * event text box in the second cell of row 3, and row 4, whose label cell and field cell hold an
 * "Executed By (Entity) :" label and a text box. Each method creates its element only while the
 * backing field is null, so repeated calls keep the first instance. Row builders call cell
 * builders, which call leaf builders, and each parent appends the finished child to its own
 * collection. Every element reads its parent from the parent's field at creation time, so parents
 * are expected to exist before their children are built. The event text box binds to the model's
 * receipt and tags the event value with an identifier equal to the box's Id.
 */
using System;
using System.Collections.Generic;
using System.Web;

using System.Configuration.Assemblies;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Receiver.Entities;



using Fenlalio.CommonLibrary.Helpers;





using Fenlalio.Receiver.Mvc.Core.Models;


namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        #region Generated Elements

        #region Frame Elements

        #region Table Elements

        #region TableRow Elements

        /// <summary>
        /// Creates the text box that shows the receipt's event and links that model value back to
        /// the box through a node identifier.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow3TableActionAndDocumentInformationRow3Cell2EventTextBoxElement()
        {
            // Null guard keeps the method idempotent: a second call leaves the existing box, its
            // bindings and the model's NodeId untouched.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2TxtEventTextBox == null)
            {
                // ParentElement copies whatever the cell field holds right now, so if the row 3
                // cell has not been created yet the box gets a null parent and is not repaired
                // later. ValueNode is a lambda that re-reads ReceiptEvent each time it is invoked,
                // while Value is a snapshot taken here; the cast gives both branches of the
                // conditional a common type so that null is allowed when the receipt has no value.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2TxtEventTextBox = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow3_tdTableActionAndDocumentInformationRow3Cell2_txtEventTextBox",
                    Name = "Event",
                    ValueNode = () => { return this.Model.FenlalioReceiverReceipt.Value.ReceiptEvent; },
                    CssClass = "MVCViewTextBox",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2,
                    Value = this.Model.FenlalioReceiverReceipt.HasValue ? (IValueWrapper<System.String>)this.Model.FenlalioReceiverReceipt.Value.ReceiptEvent : null,
                };
                // The conditions run left to right and stop early: HasValue is checked before
                // Value is read, and the null check comes before IsEnabled is read. A receipt
                // without a value, a null event, or a disabled event leaves NodeId unset.
                if (this.Model.FenlalioReceiverReceipt.HasValue && this.Model.FenlalioReceiverReceipt.Value.ReceiptEvent != null && this.Model.FenlalioReceiverReceipt.Value.ReceiptEvent.IsEnabled)
                {
                    // Wraps the event value itself, so the identifier travels with the model value
                    // rather than with the view element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FenlalioReceiverReceipt.Value.ReceiptEvent);
                    // The name repeats the text box Id exactly; keep the two strings in sync if
                    // the Id changes, or the model value will point at an element that does not
                    // exist.
                    nodeIdentifier.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow3_tdTableActionAndDocumentInformationRow3Cell2_txtEventTextBox";
                    this.Model.FenlalioReceiverReceipt.Value.ReceiptEvent.NodeId = nodeIdentifier;
                }
    
            }
        }

        /// <summary>
        /// Builds row 4 and both of its cells; the row must exist before the cells, because each
        /// cell takes this row field as its parent.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4Element()
        {
            // The whole row, including the adding of its cells, happens only once; later calls
            // change nothing.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4 == null)
            {
                // Cells starts empty and is filled below; the parent is the
                // action-and-document-information table field as it stands at this moment.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Each cell is initialized and then added, in the order label cell, then field
                // cell, so the cell collection holds the label first. If a cell field was already
                // set by an earlier direct call, that existing cell is the one added here.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell1Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1);
                // Same init-then-add pattern for the second cell, which holds the entity text box.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell2Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2);
            }
        }

        #endregion


        #region TableCell Elements

        /// <summary>
        /// Builds the left cell of row 4, styled with the "Label" class, and puts the entity label
        /// inside it.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell1Element()
        {
            // Guarding on the cell field means the label is created and added only together with a
            // new cell, never twice into the same cell.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1 == null)
            {
                // ParentElement is the row 4 field, so this method relies on the row having been
                // assigned before it runs, as the row builder does.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4_tdTableActionAndDocumentInformationRow4Cell1",
                    CssClass = "Label",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The label is built after the cell exists, because the label reads this cell's
                // field as its parent; it is then added to ChildElements.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell1ExecutedByEntityLabelElement();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1LblExecutedByEntityLabel);
            }
        }

        /// <summary>
        /// Builds the right cell of row 4, styled with the "Field" class, and puts the
        /// executed-by-entity text box inside it.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell2Element()
        {
            // One-time creation, matching the label cell, so the field cell and its text box are
            // paired exactly once.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2 == null)
            {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4_tdTableActionAndDocumentInformationRow4Cell2",
                    CssClass = "Field",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Same order as the label cell: create the cell first so the text box can take it
                // as its parent, then add the box to the cell's children.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell2ExecutedByEntityTextBoxElement();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2TxtExecutedByEntityTextBox);
            }
        }

        #endregion


        #endregion


        #region Label Elements

        /// <summary>
        /// Creates the static caption for row 4 and, when its text is a format wrapper, exposes the
        /// format's values to the page as a JSON attribute.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell1ExecutedByEntityLabelElement()
        {
            // The label and its attribute are set up only on the first call.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1LblExecutedByEntityLabel == null)
            {
                // Only the identity and parent are set in the initializer; Text and attributes are
                // assigned afterwards because the type check below needs Text to be in place.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1LblExecutedByEntityLabel = new MVCViewLabel()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4_tdTableActionAndDocumentInformationRow4Cell1_lblExecutedByEntityLabel",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1,
                };
                // Assigning Text before the check matters: the check inspects this exact object,
                // so the attribute depends on which wrapper type is stored here.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1LblExecutedByEntityLabel.Text = new StringValueWrapper("Executed By (Entity) :");
                // Only a StringFormatValueWrapper carries a Values list; other wrapper types get
                // no data-sentencevalues attribute.
                if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1LblExecutedByEntityLabel.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order the wrapper lists them.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceString = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1LblExecutedByEntityLabel.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceString.Values)
                    {
                        // Each entry gets an empty Id, and a missing value becomes an empty string
                        // instead of null. For values "A" and one without a value this yields
                        // {Id:"",Value:"A"} and {Id:"",Value:""}.
                        sentenceValues.Add(new { Id = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    // The list is serialized once through JsonHelper into the attribute, so
                    // changes made to the format values later are not reflected unless this block
                    // runs again, and the null guard stops that from happening.
                    this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1LblExecutedByEntityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    
            }
        }

        #endregion



        #endregion
        #endregion
    }
}
