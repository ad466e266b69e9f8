/*
 * Lazily builds one branch of a view-element tree for a receipt general-info display: a buyer text
 * box bound to the receipt model, a third row of the main table, and a "Time-Stamp Information"
 * field set holding a nested table with its rows and cells. Each Initialize method creates its
 * element only when the backing field is still null. It sets Controller to this, a path-shaped Id
 * and a ParentElement, then creates an empty child collection. Next it calls each child's
 * Initialize method and adds the child's field to that collection. A parent must be assigned
 * before its child initializer runs, because each child reads the parent's field as its
 * ParentElement when it is constructed.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.Receiver.Mvc.Core.Controllers;
    using Fenlalio.Receiver.Mvc.Core.Models;
    
    
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Builds the buyer text box bound to the receipt's BuyerCompany node. ParentElement reads
        /// the scope-information Row3Cell2 field as it stands when this runs, so it is null unless
        /// that cell was assigned before this call.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2MainTableRow2Cell1FieldSetLitScopeInformationTableLitScopeInformationTableLitScopeInformationRow3TableLitScopeInformationRow3Cell2BuyerEntityTBElement()
        {
            // The null check makes a repeated call a no-op: an existing text box is kept as is and
            // its Value is not refreshed from the model.
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2TxtBuyerEntityTB == null))
           {
                // ValueNode is a lambda, so it reads
                // Model.FenlalioReceiverReceipt.Value.BuyerCompany each time it is invoked, while
                // Value is read once here. When the receipt has no value, Value is null; otherwise
                // it is the BuyerCompany node cast to IValueWrapper<String>. MaxLength caps the
                // text box at 300 characters.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2TxtBuyerEntityTB = new MVCViewTextBox(null)
               {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow3_tdTableLitScopeInformationRow3Cell2_txtBuyerEntityTB",
                    Name = "BuyerEntity",
                    ValueNode = ()=>this.Model.FenlalioReceiverReceipt.Value.BuyerCompany,
                    CssClass = "MVCViewTextBox",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsFieldSetLitScopeInformationTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2,
                    Value = this.Model.FenlalioReceiverReceipt.HasValue ? ((IValueWrapper<String>)(this.Model.FenlalioReceiverReceipt.Value.BuyerCompany)) : null,
                    MaxLength = new Nullable<Int32>(300),
                };

                // The three tests short-circuit left to right: HasValue is checked before Value is
                // read, and BuyerCompany is checked for null before IsEnabled is read. If any test
                // fails, the model node's NodeId is left unchanged.
                if ((this.Model.FenlalioReceiverReceipt.HasValue) 
                            && ((this.Model.FenlalioReceiverReceipt.Value.BuyerCompany != null) 
                            && this.Model.FenlalioReceiverReceipt.Value.BuyerCompany.IsEnabled))
               {
                    // The identifier is built from the BuyerCompany node itself, which links the
                    // model node to this view element.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.FenlalioReceiverReceipt.Value.BuyerCompany);
                    // The Name is the same string as the text box Id above. Changing one without
                    // the other would leave the node pointing at an Id that no element carries.
                    nodeId.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsFieldSetLitScopeInformation_tblTableLitScopeInformation_trTableLitScopeInformationRow3_tdTableLitScopeInformationRow3Cell2_txtBuyerEntityTB";
                    // The identifier is stored on the model node, so it lives as long as the model
                    // does and is replaced on each enabled first initialization.
                    this.Model.FenlalioReceiverReceipt.Value.BuyerCompany.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Builds the main table's third row and its only cell. Its ParentElement is the main-table
        /// field as it stands when this runs, so the main table should already be assigned.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3Element()
        {
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3 == null))
           {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3 = new MVCViewTableRow(null)
               {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable,
                };
                // The Cells collection must exist before the Add below, and it starts empty on
                // every first build of this row.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3.Cells = new MVCViewTableCellCollection();
   
                // This runs only after the row field is assigned, because the cell initializer
                // reads that field as its ParentElement. If the cell was built earlier, the call
                // does nothing and the existing cell is added as is.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell of row 3 with CssClass "Field". It holds the time-stamp field set
        /// as its only child.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1Element()
        {
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1 == null))
           {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1 = new MVCViewTableCell(null)
               {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1",
                    CssClass = "Field",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3,
                };
                // ChildElements is created here, on first build only, so children are added to a
                // fresh, empty collection.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
   
                // The field set initializer reads this cell field as its ParentElement, so it must
                // run after the cell is assigned.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationElement();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformation);
            }
        }
        
        /// <summary>
        /// Builds the field set whose legend is the literal "Time-Stamp Information", wrapped in a
        /// StringValueWrapper because Legend takes a wrapped value, not a bare string.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationElement()
        {
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformation == null))
           {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformation = new MVCViewFieldSet(null)
               {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1,
                    Legend = new StringValueWrapper("Time-Stamp Information"),
                };
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
   
                // Builds the nested master table first so that the table field is non-null when it
                // is added to the field set's children.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterElement();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformation.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMaster);
            }
        }
        
        /// <summary>
        /// Builds the master table (CssClass "Form") inside the time-stamp field set. It adds two
        /// rows, and their order in ChildElements follows the order of the calls: Row1 first, then
        /// Row2.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterElement()
        {
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMaster == null))
           {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMaster = new MVCViewTable(null)
               {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster",
                    CssClass = "Form",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformation,
                };
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMaster.ChildElements = new MVCViewElementCollection<MVCViewElement>();
   
                // Row 1 is initialized and added before row 2, so reordering these pairs changes
                // the order the rows hold in ChildElements.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMaster.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1);
   
                // Row 2 is added the same way. Its initializer reads the master-table field, which
                // is already assigned at this point, as its parent.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMaster.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2);
            }
        }
        
        /// <summary>
        /// Builds row 1 of the master table with a single cell. Cells is a table-cell collection
        /// rather than the generic ChildElements used by tables, cells and field sets.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1Element()
        {
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1 == null))
           {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1 = new MVCViewTableRow(null)
               {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMaster,
                };
                // Creating Cells before calling the cell initializer keeps the Add below from
                // running against a null collection.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1.Cells = new MVCViewTableCellCollection();
   
                // The cell initializer reads this row field as its ParentElement, so it runs only
                // after the row has been assigned above.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1);
            }
        }
        
        /// <summary>
        /// Builds row 1's only cell, which holds the time-stamp information table. Its CssClass is
        /// the lower-case "field", unlike the "Field" on the main table's row 3 cell. CSS class
        /// names match case-sensitively, so the two are distinct classes.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1Element()
        {
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1 == null))
           {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1 = new MVCViewTableCell(null)
               {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1",
                    CssClass = "field",
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1,
                };
                // The child collection is created once, when the cell is first built. A later call
                // skips this and keeps whatever children were added before.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
   
                // Builds the inner time-stamp information table under this cell. Its field is then
                // added as the cell's child, and if it already existed, the existing table is
                // added as is.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationElement();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation);
            }
        }
    }
}
