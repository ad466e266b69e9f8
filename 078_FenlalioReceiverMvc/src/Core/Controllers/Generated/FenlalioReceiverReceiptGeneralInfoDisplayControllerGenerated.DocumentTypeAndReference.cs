/*
 * Builds part of the element tree for the receipt general-info display: a document-type text box
 * and the table row below it, which holds a label cell and a field cell. Each initializer creates
 * its element only while its backing field is still null, stores it there, and sets the
 * controller, an Id and a parent link. Container initializers then create an empty child
 * collection, call each child's initializer and add the child's field. A parent's field must
 * already be set when a child is built, because ParentElement copies whatever reference that field
 * holds at that moment. The text box also reads the receipt model and, under some conditions,
 * marks the model's document-type value with a node identifier.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Threading;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    using global::Fenlalio.Receiver.Mvc.Core.Models;
    
    
    
    ///<summary>
    ///The Fenlalio Receiver Receipt General Info Display controller for Controller Generated
    ///</summary>    
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        #region Initialization methods

        #region Element Initialization
        #region form.generalMainForm.tab.tabsManager.tab.tabGeneralInfo.tbl.mainTable.tr.mainTableRow1.td.mainTableRow1Cell1.fdsFieldSet.__actionAndDocumentInformation.tbl.__tableActionAndDocumentInformation.tr.__tableActionAndDocumentInformationRow6.td.__tableActionAndDocumentInformationRow6Cell2.txt.documentTypeTB (MVCViewTextBox)
		/// <summary>
        /// Initializes the DocumentTypeTBElement element.
        /// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell2DocumentTypeTBElement()
        {
            // The null check makes the method idempotent. Only the first call builds the text box,
            // and later calls leave it untouched, even if the model has changed since. Anything
            // that depends on a fresh value, such as the initial Value or the NodeId below, is
            // therefore set only once per controller instance.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB==null)
            {
                    
                    // The new element is stored in the backing field before any property is set.
                    // Every later line and every child initializer reaches it only through this
                    // field.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB = new MVCViewTextBox();
                    // The element keeps a reference to this controller. The ValueNode lambda below
                    // also reaches Model through the controller, so the element and the controller
                    // stay linked for as long as the element is in use.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB.Controller = this;
                    // The Id is the element path joined with underscores, starting at the form and
                    // ending at this text box. The same string is reused as the node identifier
                    // name further down, so keep the two in step if either is renamed.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6_tdTableActionAndDocumentInformationRow6Cell2_txtDocumentTypeTB";
                    // Name is a short field name, unlike the long path-style Id, so the two
                    // properties hold different strings for the same element.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB.Name = "DocumentType";
                    // ValueNode is a lambda, so it reads
                    // Model.FenlalioReceiverReceipt.Value.DocumentType each time it is invoked
                    // rather than capturing the current value.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB.ValueNode=()=>Model.FenlalioReceiverReceipt.Value.DocumentType;
                    // The CSS class is the element type's own name. The two table cells in this
                    // file use "Label" and "Field" instead.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB.CssClass = "MVCViewTextBox";
                    // This copies the current reference in the row 6 cell 2 field. If that cell
                    // has not been initialized yet, the parent link is null, and nothing in this
                    // method sets it again, because later calls skip this block.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2;
                    // The initial value is copied here only when the receipt is present, while
                    // ValueNode keeps a deferred reader of the same field.
                    if (Model.FenlalioReceiverReceipt.HasValue)
                        _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2TxtDocumentTypeTB.Value = Model.FenlalioReceiverReceipt.Value.DocumentType;
                    
                    // The conditions are short-circuited from left to right. HasValue is checked
                    // before Value is read, and DocumentType is null-checked before IsEnabled is
                    // read. If the receipt is absent, or the document type is missing or disabled,
                    // no node identifier is attached, and the text box still exists with its
                    // ValueNode.
                    if (Model.FenlalioReceiverReceipt.HasValue && Model.FenlalioReceiverReceipt.Value.DocumentType!=null && Model.FenlalioReceiverReceipt.Value.DocumentType.IsEnabled)
                    {
                        // The identifier is built from the model's document-type value object
                        // itself, so it is tied to that exact instance in the receipt.
                        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FenlalioReceiverReceipt.Value.DocumentType);
                        // The identifier's name is the same string as the text box Id above. This
                        // match is what links the model value to the element built here.
                        nodeIdentifier.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6_tdTableActionAndDocumentInformationRow6Cell2_txtDocumentTypeTB";
                        // The identifier is written back onto the model value, so the model now
                        // carries a reference to this view element's identity. If the method were
                        // re-run on a new receipt, this block would be skipped because of the null
                        // check, and the new value would get no NodeId.
                        Model.FenlalioReceiverReceipt.Value.DocumentType.NodeId = nodeIdentifier;
                    }
            }
        }
		#endregion 

        #region form.generalMainForm.tab.tabsManager.tab.tabGeneralInfo.tbl.mainTable.tr.mainTableRow1.td.mainTableRow1Cell1.fdsFieldSet.__actionAndDocumentInformation.tbl.__tableActionAndDocumentInformation.tr.__tableActionAndDocumentInformationRow7 (MVCViewTableRow)
		/// <summary>
        /// Initializes the frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7 element.
        /// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7Element()
        {
            // As with the text box, the row is built only once. Its child cells are also built and
            // added only inside this block, so calling this method again never adds duplicate
            // cells.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7==null)
            {
                    
                    // The row is stored in its field before its children are built. The cell
                    // initializers read this field for their ParentElement, so this assignment
                    // must come before the calls below.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7 = new MVCViewTableRow();
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Controller = this;
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7";
                    // The parent is the action-and-document-information table field, read at this
                    // moment. That table must be initialized before this row for the link to be
                    // non-null.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation;
                    // A fresh, empty cell collection is created here. The Add calls below depend
                    // on it, and without it they would fail on a null Cells.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Cells = new MVCViewTableCellCollection();

                    // The cell is initialized before it is added so that its field is non-null
                    // when it is read on the next line. If the cell was already built earlier, the
                    // call does nothing and that existing cell is added.
                    InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell1Element();
                    // Cell 1 is added first, so the Cells collection holds the label cell before
                    // the field cell.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1);
                    // Cell 2 goes through the same initialize-then-add sequence as cell 1, in this
                    // order, which gives the row exactly two cells at the end of this block.
                    InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell2Element();
                    // After this Add, Cells holds two entries: cell 1 followed by cell 2.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2);
            }
        }
		#endregion 

        #region form.generalMainForm.tab.tabsManager.tab.tabGeneralInfo.tbl.mainTable.tr.mainTableRow1.td.mainTableRow1Cell1.fdsFieldSet.__actionAndDocumentInformation.tbl.__tableActionAndDocumentInformation.tr.__tableActionAndDocumentInformationRow7.td.__tableActionAndDocumentInformationRow7Cell1 (MVCViewTableCell)
		/// <summary>
        /// Initializes the frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell1 element.
        /// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell1Element()
        {
            // This check builds the label cell once. If the row calls this method after the cell
            // was already created elsewhere, the existing cell and its child are kept as they are.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1==null)
            {
                    
                    // Like the row, the cell is stored in its field before its child is built, so
                    // the child initializer can set its ParentElement from this field.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1 = new MVCViewTableCell();
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.Controller = this;
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell1";
                    // The "Label" class marks this cell as the caption side of the row. Cell 2
                    // uses "Field" for the value side.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.CssClass = "Label";
                    // The parent is the row 7 field. When this method is called from the row
                    // initializer, that field is already set, so the link is non-null.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7;
                    // The child collection starts empty, and the only element this block adds is
                    // the label created next.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The label initializer runs before the Add below so that the label field is
                    // populated when the Add reads it.
                    InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell1DocumentReferenceLBElement();
                    // The label becomes the cell's sole child added here. The label's own
                    // ParentElement also points back to this cell, so the parent and child links
                    // agree.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB);
            }
        }
		#endregion 

        #region form.generalMainForm.tab.tabsManager.tab.tabGeneralInfo.tbl.mainTable.tr.mainTableRow1.td.mainTableRow1Cell1.fdsFieldSet.__actionAndDocumentInformation.tbl.__tableActionAndDocumentInformation.tr.__tableActionAndDocumentInformationRow7.td.__tableActionAndDocumentInformationRow7Cell1.lbl.documentReferenceLB (MVCViewLabel)
		/// <summary>
        /// Initializes the DocumentReferenceLBElement element.
        /// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell1DocumentReferenceLBElement()
        {
            // This check builds the label once, so its Text and its data attribute are computed
            // only on the first call.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB==null)
            {
                    
                    // The label is stored in its field before its properties are set. The cell
                    // initializer reads this field right after this method returns.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB = new MVCViewLabel();
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB.Controller = this;
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell1_lblDocumentReferenceLB";
                    // The parent link is the row 7 cell 1 field. When this method runs from that
                    // cell's initializer, the field is already set.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1;
                    // Text is wrapped in a StringValueWrapper holding a fixed caption, and nothing
                    // here reads the model for it.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB.Text = new StringValueWrapper("Document Reference :");
                    // The as-cast gives null unless the runtime type of Text is
                    // StringFormatValueWrapper or derives from it. In that case the block below is
                    // skipped and no data-sentencevalues attribute is written.
                    var documentReferenceLBText = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB.Text as StringFormatValueWrapper;
                    // The attribute is built only when Text is a format wrapper. With a plain
                    // caption, Attributes is left as it was.
                    if (documentReferenceLBText != null)
                    {
                        // This collects one entry per format value, in the same order as Values.
                        var documentReferenceLBTextValues = new List<object>();
                        // Each format value becomes one entry. If Values is empty, the list stays
                        // empty and serializes as an empty collection.
                        foreach (var valueItem in documentReferenceLBText.Values)
                        {
                            // Each entry is an anonymous object with an empty expression and the
                            // value's result. A value without HasValue contributes an empty
                            // string. For example, values holding "A" and then nothing give two
                            // entries: one with result "A" and one with result empty, both with an
                            // empty expression.
                            documentReferenceLBTextValues.Add(new
                            {
                                expression = string.Empty,
                                result = valueItem.HasValue ? valueItem.Value : string.Empty
                            });
                        }
                        // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                        // stored under the data-sentencevalues key. This places the format values
                        // on the rendered label as an HTML attribute string.
                        _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1LblDocumentReferenceLB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(documentReferenceLBTextValues);
                    }
            }
        }
		#endregion 

        #region form.generalMainForm.tab.tabsManager.tab.tabGeneralInfo.tbl.mainTable.tr.mainTableRow1.td.mainTableRow1Cell1.fdsFieldSet.__actionAndDocumentInformation.tbl.__tableActionAndDocumentInformation.tr.__tableActionAndDocumentInformationRow7.td.__tableActionAndDocumentInformationRow7Cell2 (MVCViewTableCell)
		/// <summary>
        /// Initializes the frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell2 element.
        /// </summary>
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell2Element()
        {
            // This check builds the field cell once, so repeated calls from the row never add a
            // second text box.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2==null)
            {
                    
                    // The cell is stored in its field before the child initializer runs, so the
                    // text box built below can use this field as its parent.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2 = new MVCViewTableCell();
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.Controller = this;
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell2";
                    // The "Field" class marks this as the value side of the row, paired with the
                    // "Label" cell before it.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.CssClass = "Field";
                    // The parent is the row 7 field, which the row initializer sets before calling
                    // this method.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7;
                    // A fresh child collection is created before the Add below, which would
                    // otherwise run against a null collection.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The document-reference text box is initialized first so that its field is
                    // set when the next line adds it.
                    InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell2DocumentReferenceTBElement();
                    // The reference text box is the one child this block adds to the field cell,
                    // which completes row 7 with a caption cell and a value cell.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2TxtDocumentReferenceTB);
            }
        }
		#endregion 
        #endregion Element Initialization

        #endregion
    }
}
