/*
 * Builds, on demand, one branch of the controller's view-element tree for the general-info
 * display. The branch is a table with CSS class "Form" that holds three rows; its first row holds
 * two cells, and the first cell holds a label that reads "Time-stamp Authority :". Each virtual
 * Initialize...Element method creates one element only while its backing field is still null. It
 * sets the element's Controller to this controller and its ParentElement to the already-built
 * parent field, then calls each child's initializer and adds that child's field to its own
 * collection. Control therefore runs top-down from the table, and each element's Id is its
 * parent's Id followed by an underscore and its own segment. The label's initializer also turns a
 * formatted text wrapper into a JSON data attribute.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    /// <summary>
    /// Generated class for the <see cref="FenlalioReceiverReceiptGeneralInfoDisplayController"/>.
    /// </summary>
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformation
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationElement()
        {
            // The null guard makes this a create-once step per controller instance. A second call
            // leaves the existing table and its child list untouched, so repeated initialization
            // never adds the rows twice. If this field was assigned before the first call, the
            // whole construction below is skipped, including the rows.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation == null)
            {
                // The object initializer reads the enclosing cell's field at this moment. If that
                // field is still null here, ParentElement becomes null and is never reset, because
                // the guard above stops the table from being rebuilt later. The Id is the cell's
                // Id plus "_tblTableFieldSetTimeStampInformation".
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation",
                    CssClass = "Form",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1,
                };
                // The child list is created only together with the table and before any child is
                // added, so the Add calls below always have a non-null collection to work on.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
    			// Each child is added in two steps: its initializer first fills the child's field,
    			// then that field is added. Swapping the two steps would add whatever the field
    			// held before, which on a first build is null. Because the initializers are
    			// virtual, an override decides which object ends up in the list.
    			this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1);
    			// Row 2 and row 3 follow the same call-then-add pattern. On the first build the
    			// table therefore gets three children in the order row 1, row 2, row 3.
    			this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2);
    			this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3);
            }
        }
        
        /// <summary>
        /// InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1Element()
        {
            // This is the same create-once guard as the table's: once the row exists, its cells
            // are neither rebuilt nor re-added on later calls.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1 == null)
            {
                // The row gets no CssClass, unlike the table and the first cell. Its Id is the
                // table's Id plus "_trTableFieldSetTimeStampInformationRow1", and its parent is
                // the table field, which the table initializer assigns before it calls this
                // method.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation,
                };
                // A row keeps its children in a dedicated MVCViewTableCellCollection named Cells
                // rather than in ChildElements, as the table and the cell do, so this row's
                // content is found through Cells.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
    			// Cell 1 is initialized and added before cell 2, so the row gets exactly two cells
    			// in that order on the first build. As with the table rows, each initializer must
    			// run before its field is added.
    			this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell1Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1);
    			this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell2Element();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2);
            }
        }
        
        /// <summary>
        /// InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell1
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell1Element()
        {
            // The same guard applies here: a cell built once keeps its single label child across
            // later calls and is never re-parented.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1 == null)
            {
                // This cell gets the CSS class "Label". Its Id extends the row's Id with
                // "_tdTableFieldSetTimeStampInformationRow1Cell1", and its parent is the row
                // field, which the row initializer assigns just before it calls this method.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1_tdTableFieldSetTimeStampInformationRow1Cell1",
                    CssClass = "Label",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1,
                };
                // Unlike the row, the cell holds its content in ChildElements. The collection is
                // created fresh here, so the label added below is its only child.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
    			// The label's initializer must run first so that its field is non-null when it is
    			// added; after this step the cell holds exactly one element.
    			this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell1TimeStampAuthorityLabelLBElement();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1LblTimeStampAuthorityLabelLB);
            }
        }
        
        /// <summary>
        /// InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell1TimeStampAuthorityLabelLBElement
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell1TimeStampAuthorityLabelLBElement()
        {
            // This is the create-once guard for the label, so the text and the data attribute
            // below are set only when the label is first built and are not recomputed on later
            // calls.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1LblTimeStampAuthorityLabelLB == null)
            {
                // The label sets no CssClass of its own. Its Id is the cell's Id plus
                // "_lblTimeStampAuthorityLabelLB", and its parent is the cell field assigned just
                // before this method is called.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1LblTimeStampAuthorityLabelLB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1_tdTableFieldSetTimeStampInformationRow1Cell1_lblTimeStampAuthorityLabelLB",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1,
                };
                // The caption is a fixed literal wrapped in a StringValueWrapper, with no
                // placeholders or lookup in this code.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1LblTimeStampAuthorityLabelLB.Text = new StringValueWrapper("Time-stamp Authority :");
                // This branch depends on the runtime type of the wrapper just assigned. It runs
                // only when Text is a StringFormatValueWrapper; otherwise this method gives the
                // label no data-sentencevalues attribute.
                if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1LblTimeStampAuthorityLabelLB.Text is StringFormatValueWrapper)
                {
                    // The list is typed List<object> because its entries are anonymous objects,
                    // whose type cannot be named as a list element type.
                    var values = new System.Collections.Generic.List<object>();
                    // The as conversion cannot give null here, since the is check above has
                    // already confirmed the type of Text.
                    var wrapper = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1LblTimeStampAuthorityLabelLB.Text as StringFormatValueWrapper;
                    // The foreach reads the entries in the order Values yields them, so positions
                    // in the list match the wrapper's value positions. Each entry is used only
                    // through HasValue and Value.
                    foreach (IValueWrapper<string> valueWrapperHelperVar0 in wrapper.Values)
                    {
                        // Each value becomes an object with an empty sentence and a values member
                        // holding the wrapped string, or an empty string when HasValue is false.
                        // For example, two entries, the first holding "A" and the second without a
                        // value, give [{ sentence: "", values: "A" }, { sentence: "", values: ""
                        // }].
                        values.Add(new { sentence = string.Empty, values = valueWrapperHelperVar0.HasValue ? valueWrapperHelperVar0.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key, carrying the member names sentence and
                    // values. An empty Values still sets the attribute, from an empty list.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1LblTimeStampAuthorityLabelLB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
                }
            }
        }
    }
}
