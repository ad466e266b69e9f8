/*
 * Builds part of a receipt display form's view-element tree on demand: a text box bound to the
 * receipt's attachment count, then a second main-table row whose cell holds a "Scope Information"
 * field set with a three-row table, down to the first label cell of that table's first row. Each
 * method builds its element only while its backing field is null. It sets Controller, Id and
 * ParentElement, stores the element in that field, then calls its children's initializers and adds
 * the fields they fill to its own collection. Because children read their parent from the parent's
 * field, a parent stores itself before building children.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using Models;
	
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Builds the attachment-count text box once, binds it to the receipt's
        /// NumberOfAttachements node, and, when that node exists and is enabled, gives the node an
        /// identifier carrying the same path string as the text box Id.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell2NrAttachmentsTBElement()
        {
            // The null guard makes repeated calls do nothing, so an element already in the tree is
            // never rebuilt or replaced.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2TxtNrAttachmentsTB == null)
            {
                var instance = this;
                var element = new MVCViewTextBox();
                element.Controller = this;
                // The Id spells out the whole path from the form down to this text box, one
                // prefixed segment per level joined by underscores, so it stays distinct from
                // every other element Id in the form.
                element.Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10_tdTableActionAndDocumentInformationRow10Cell2_txtNrAttachmentsTB";
                element.Name="NrAttachments";
                // The lambda is evaluated each time ValueNode is read, not here, so it sees the
                // receipt as it is at that moment rather than when the element was built.
                element.ValueNode = () => {  return  Model.FenlalioReceiverReceipt.Value.NumberOfAttachements; };
                element.CssClass="MVCViewTextBox";
                // Reads the cell's field, so the Row10 Cell2 initializer must have run first;
                // otherwise ParentElement is left null.
                element.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2;
                // This line reads Model.FenlalioReceiverReceipt.Value only when the receipt is
                // present, so Value stays unset when the receipt is absent.
                if (Model.FenlalioReceiverReceipt.HasValue)
                    element.Value = Model.FenlalioReceiverReceipt.Value.NumberOfAttachements;
                // Publishing the element through the field is what later calls test in the guard
                // above, so after this line the method becomes a no-op.
                instance._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2TxtNrAttachmentsTB = element;
                // The && chain short-circuits left to right: HasValue is tested before Value is
                // read, and the reference-null test comes before the cast. The node must be a
                // NodeBase<INode>, or the cast throws; a disabled node is left without an
                // identifier.
                if((Model.FenlalioReceiverReceipt.HasValue && !object.ReferenceEquals(Model.FenlalioReceiverReceipt.Value.NumberOfAttachements, null)) && ((NodeBase<INode>)Model.FenlalioReceiverReceipt.Value.NumberOfAttachements).IsEnabled)
                {
                // The identifier wraps the model node, and its Name is the exact text box Id,
                // which ties the node to the element rendered for it.
                var id = new MVCViewElementNodeIdentifier(Model.FenlalioReceiverReceipt.Value.NumberOfAttachements);
                        id.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10_tdTableActionAndDocumentInformationRow10Cell2_txtNrAttachmentsTB";
                    ((NodeBase<INode>)Model.FenlalioReceiverReceipt.Value.NumberOfAttachements).NodeId = id;
                }
            }
        }
        
        /// <summary>
        /// Builds the second row of the main table, holding a single cell.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2Element()
        {
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2 == null)
            {
                var instance = this;
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2";
                // Takes the main table from its field, so the table must already be initialized
                // for this row to get a parent.
                element.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable;
                // The row is stored before its cell is built because the cell initializer reads
                // this field for its ParentElement.
                instance._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2 = element;
                // A fresh cell collection is created only on first construction; the guard keeps
                // Cell1 from being added twice.
                element.Cells = new MVCViewTableCellCollection();
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1Element();
                element.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1);
            }
        }
        
        /// <summary>
        /// Builds the row's only cell and places the Scope Information field set inside it.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1Element()
        {
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1 == null)
            {
                var instance = this;
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1";
                // The "Field" CSS class marks this cell as a field container, unlike the "Label"
                // cells further down.
                element.CssClass="Field";
                element.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2;
                instance._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1 = element;
                // The child is added only after its initializer has filled the field, so Add
                // receives the built field set and not null.
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationElement();
                element.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformation);
            }
        }
        
        /// <summary>
        /// Builds the field set that groups the scope table under a legend.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationElement()
        {
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformation == null)
            {
                var instance = this;
                var element = new MVCViewFieldSet();
                element.Controller = this;
                element.Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation";
                element.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1;
                instance._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformation = element;
                // The legend is a fixed text wrapped in StringValueWrapper, not a value read from
                // the model.
                element.Legend = new StringValueWrapper("Scope Information");
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationElement();
                element.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformation);
            }
        }
        
        /// <summary>
        /// Builds the scope table and its three rows, storing the table before any row reads it as
        /// parent.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationElement()
        {
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformation == null)
            {
                var instance = this;
                // Rows go into ChildElements here, while a row keeps its cells in a separate Cells
                // collection.
                var element = new MVCViewTable();
                element.Controller = this;
                element.Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation";
                element.CssClass="Form";
                element.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformation;
                instance._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformation = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is built and then added straight away, in the order 1, 2, 3, which
                // fixes their order in ChildElements.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1Element();
                element.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow2Element();
                element.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow2);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow3Element();
                element.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow3);
            }
        }
        
        /// <summary>
        /// Builds the first scope row with two cells, adding the first cell before the second.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1Element()
        {
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1 == null)
            {
                var instance = this;
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow1";
                element.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformation;
                instance._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1 = element;
                // The Cells collection is created only after the row is stored in its field, so
                // both cell initializers can find their parent.
                element.Cells = new MVCViewTableCellCollection();
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell1Element();
                element.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1);
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell2Element();
                element.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2);
            }
        }
        
        /// <summary>
        /// Builds the first cell of the first scope row and places the scope label inside it.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell1Element()
        {
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1 == null)
            {
                var instance = this;
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id="frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow1_tdTableLitScopeInformationRow1Cell1";
                // The "Label" class sets this cell apart from the "Field" cell that holds the
                // field set.
                element.CssClass="Label";
                element.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1;
                instance._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1 = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer must fill its field before the next line adds it, or a
                // null child would be added.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow1TableLitScopeInformationRow1Cell1ScopeLBElement();
                element.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1LblScopeLB);
            }
        }
    } 
}
