/*
 * Builds the multiple-files grid of the document uploader once per controller instance and stores
 * it in _grdMultipleFilesGrid. InitializeMultipleFilesGridElement creates the grid, attaches it to
 * a parent table cell, and adds six header columns. It then installs a row-creator delegate that
 * builds one row of six matching cells for each DocumentModelValueNode in Model.DocumentListView.
 * Per-row controls come from helper Initialize...Element methods, which take the cell, the item
 * and the row index. When the list node exists and is enabled, the method also tags it with a node
 * identifier named after the grid.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    using global::System;
    using global::System.Linq;
    using global::System.Web.UI.WebControls;
    using global::System.Collections.ObjectModel;
    using global::System.Collections.Generic;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class DocumentUploaderControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel> {
        
        /// <summary>
        /// Parent table cell for the grid, read when the grid is built; if it is still null at that
        /// moment, the grid's ParentElement is null as well.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3;
        
        /// <summary>
        /// The grid itself, null until InitializeMultipleFilesGridElement first runs. The
        /// row-creator delegate reads this field each time it builds a row, not a copy taken when
        /// the delegate was created.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdMultipleFilesGrid;
        
        /// <summary>
        /// Builds the grid, its headers and its row creator, then marks the list node. A second
        /// call changes nothing because of the null guard below, so an existing grid is never
        /// rebuilt or re-parented.
        /// </summary>
        public virtual void InitializeMultipleFilesGridElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thHdCheckHeaderColumn;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thHdDocClassifColHeaderColumn;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thHdFileDescriptionP2GenHeaderColumn;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thHdFileNameP2GenHeaderColumn;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thHdSaveAlsoOnCompanyDocsHeaderColumn;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thHdSizeP2GenHeaderColumn;
            
            Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> _grdMultipleFilesGridGridRowCreatorFunction;
            
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier grdFileNode;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdMultipleFilesGrid_New;
            // Everything below runs only while the grid field is null, so repeated calls do not
            // add duplicate header columns or replace the row creator.
            if ((this._grdMultipleFilesGrid == null)) {
                // One empty wrapper instance serves as both HelpText and Title, so the two
                // properties share the same object.
                stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // Same object as this; the grid field is assigned through this local further down.
                DocumentUploaderControllerGenerated _documentuploadercontrollergenerated_CurrentInstance = this;
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // The dotted name passed to the constructor is separate from the short Id set
                // next, and both are set here.
                _grdMultipleFilesGrid_New = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("CommonLibrary.Documents.DocumentUploader.grdMultipleFilesGrid");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _grdMultipleFilesGrid_New.Controller = this;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _grdMultipleFilesGrid_New.Id = "grdMultipleFilesGrid";

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // ValueNode is a lambda, so the grid reads Model.DocumentListView each time it
                // asks for its node rather than keeping the value from this moment.
                _grdMultipleFilesGrid_New.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.DocumentListView);

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // Links the grid to the parent cell field; the field must be set before this
                // method runs for the grid to have a parent.
                _grdMultipleFilesGrid_New.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _grdMultipleFilesGrid_New.HelpText = stringValueWrapper;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _grdMultipleFilesGrid_New.Title = stringValueWrapper;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // CSS class given to the rendered table element.
                _grdMultipleFilesGrid_New.TableCssClass = "FenlalioGrid";

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // Together with IsMultiSelection, this lets several rows be selected at once,
                // which matches the per-row checkbox added in the check column.
                _grdMultipleFilesGrid_New.IsSelectable = true;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _grdMultipleFilesGrid_New.IsMultiSelection = true;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // The field must be assigned before the header columns are added, because the
                // following lines reach the grid through this._grdMultipleFilesGrid rather than
                // the local.
                _documentuploadercontrollergenerated_CurrentInstance._grdMultipleFilesGrid = _grdMultipleFilesGrid_New;
                // The first header column holds the selection checkboxes. It has empty text and
                // the narrowest fixed width (5%); its constructor name, unlike the others, has no
                // dotted prefix.
                _thHdCheckHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdCheckHeaderColumn.Id = "grdMultipleFilesGrid_thCheck";

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdCheckHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // DisplayOrderBy is false on all six header columns, so no column is offered for
                // ordering.
                _thHdCheckHeaderColumn.DisplayOrderBy = false;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // Only three header columns get a width: check at 5%, and save-to-company-docs and
                // size at 15% each, for 35% in total. Classification, description and file name
                // share what is left.
                _thHdCheckHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                this._grdMultipleFilesGrid.HeaderColumns.Add(_thHdCheckHeaderColumn);
                // Each header Id set next is the value that the matching row cell puts in its
                // HeaderId, which is how cells are tied to their headers.
                _thHdDocClassifColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdDocClassifCol@");
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdDocClassifColHeaderColumn.Id = "grdMultipleFilesGrid_thDocClassifCol";

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdDocClassifColHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Doc Classification");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdDocClassifColHeaderColumn.DisplayOrderBy = false;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                this._grdMultipleFilesGrid.HeaderColumns.Add(_thHdDocClassifColHeaderColumn);
                _thHdFileDescriptionP2GenHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdFileDescriptionP2Gen@");
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdFileDescriptionP2GenHeaderColumn.Id = "grdMultipleFilesGrid_thFileDescription";

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdFileDescriptionP2GenHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Description");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdFileDescriptionP2GenHeaderColumn.DisplayOrderBy = false;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                this._grdMultipleFilesGrid.HeaderColumns.Add(_thHdFileDescriptionP2GenHeaderColumn);
                _thHdFileNameP2GenHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdFileNameP2Gen@");
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdFileNameP2GenHeaderColumn.Id = "grdMultipleFilesGrid_thFileName";

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdFileNameP2GenHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Name");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdFileNameP2GenHeaderColumn.DisplayOrderBy = false;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                this._grdMultipleFilesGrid.HeaderColumns.Add(_thHdFileNameP2GenHeaderColumn);
                _thHdSaveAlsoOnCompanyDocsHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdSaveAlsoOnCompanyDocs@");
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdSaveAlsoOnCompanyDocsHeaderColumn.Id = "grdMultipleFilesGrid_thSaveAlsoOnCompanyDocs";

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdSaveAlsoOnCompanyDocsHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save also on Company Docs");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // Visibility is a delegate, not a fixed flag, so the column shows or hides
                // according to Model.SaveToCompanyDocs each time the wrapper is evaluated rather
                // than when this method ran.
                _thHdSaveAlsoOnCompanyDocsHeaderColumn.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.SaveToCompanyDocs.Value.Value);

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdSaveAlsoOnCompanyDocsHeaderColumn.DisplayOrderBy = false;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // Same 15% as the matching cell further down, so the header and the cells of this
                // column agree.
                _thHdSaveAlsoOnCompanyDocsHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                this._grdMultipleFilesGrid.HeaderColumns.Add(_thHdSaveAlsoOnCompanyDocsHeaderColumn);
                _thHdSizeP2GenHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdSizeP2Gen@");
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdSizeP2GenHeaderColumn.Id = "grdMultipleFilesGrid_thSize";

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdSizeP2GenHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Size");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                _thHdSizeP2GenHeaderColumn.DisplayOrderBy = false;

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // The size column's width is set on the header here and again on each row cell.
                _thHdSizeP2GenHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");

#line default
#line hidden
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                this._grdMultipleFilesGrid.HeaderColumns.Add(_thHdSizeP2GenHeaderColumn);
                // Delegate called with a zero-based row index and one list item; it returns a
                // fully built row. Cells are added in the same order as the six header columns:
                // check, classification, description, file name, save-to-company-docs, size.
                // Changing the order here or above without the other would misalign headers and
                // cells.
                _grdMultipleFilesGridGridRowCreatorFunction = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>(delegate (int rowIdxMultipleFilesGrid, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item) {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdCheckCol;
                    
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdDocClassifColCol;
                    
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdFileDescriptionP2GenCol;
                    
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdFileNameP2GenCol;
                    
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdSaveAlsoOnCompanyDocsCol;
                    
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdSizeP2GenCol;
                    // The row is constructed from the grid field, which already holds the grid
                    // because this delegate only runs after the field was set.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow _grdMultipleFilesGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdMultipleFilesGrid, rowIdxMultipleFilesGrid);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The row and the two controls built inline below get this controller; the
                    // grid columns themselves are not given one.
                    _grdMultipleFilesGridRow.Controller = this;

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The row takes whatever the grid's IsVisible holds at the moment the row is
                    // built.
                    _grdMultipleFilesGridRow.IsVisible = _grdMultipleFilesGrid.IsVisible;

#line default
#line hidden
                    // The check cell is the only one with a CSS class and no helper builder; its
                    // checkbox and hidden field are built inline.
                    _tdCheckCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdMultipleFilesGridRow);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdCheckCol.Id = "grdMultipleFilesGrid_tdCheck";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // Must equal the check header's Id, grdMultipleFilesGrid_thCheck.
                    _tdCheckCol.HeaderId = "grdMultipleFilesGrid_thCheck";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdCheckCol.CssClass = "GridSelectionCell";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow.Columns.Add(_tdCheckCol);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _grdMultipleFilesGridRow_tdCheckCol_chkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox();
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The Id includes the row index, so it is unique per row; for row 3 it becomes
                    // grdMultipleFilesGrid_chkCheck_3. The Name set below is the same for every
                    // row.
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck.Id = $"grdMultipleFilesGrid_chkCheck_{rowIdxMultipleFilesGrid}";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The checkbox's visibility is a constant true, independent of the grid,
                    // whereas the row follows the grid's IsVisible.
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck.Name = "grdMultipleFilesGrid_chkCheck";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The box is checked only when DocumentsSelected has a value and one of its
                    // entries' Value equals this item's Id value. With selected values 7 and 12
                    // and an item Id of 12, the box is checked. When DocumentsSelected has no
                    // value, the && short-circuits, Any is never reached, and the box is
                    // unchecked.
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck.IsChecked = (this.Model.DocumentsSelected.HasValue && this.Model.DocumentsSelected.Value.Any(obj => obj.Value.Equals( item.Value.Id.Value)));

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck.Controller = this;

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdCheckCol.Elements.Add(_grdMultipleFilesGridRow_tdCheckCol_chkCheck);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _grdMultipleFilesGridRow_tdCheckCol_chkCheck_hdfRowValueHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The Id embeds the row index, giving
                    // grdMultipleFilesGrid_tdCheck_0_chkCheck_hdfRowValue for the first row. As
                    // with the checkbox, the Name below is shared across rows.
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck_hdfRowValueHidden.Id = $"grdMultipleFilesGrid_tdCheck_{rowIdxMultipleFilesGrid}_chkCheck_hdfRowValue";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck_hdfRowValueHidden.Name = "grdMultipleFilesGrid_hdfRowValue";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The hidden field receives the Id member itself, while the checked test above
                    // compares against Id.Value.
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck_hdfRowValueHidden.Value = item.Value.Id;

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow_tdCheckCol_chkCheck_hdfRowValueHidden.Controller = this;

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The check cell ends up with two elements in this order: the checkbox, then
                    // the hidden row value.
                    _tdCheckCol.Elements.Add(_grdMultipleFilesGridRow_tdCheckCol_chkCheck_hdfRowValueHidden);
                    _tdDocClassifColCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdMultipleFilesGridRow);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // Cell Ids use the grdMultipleFilesGridtd_th prefix and carry no row index, so
                    // every row's classification cell gets this same Id; only the check cell
                    // differs in form.
                    _tdDocClassifColCol.Id = "grdMultipleFilesGridtd_thDocClassifCol";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdDocClassifColCol.HeaderId = "grdMultipleFilesGrid_thDocClassifCol";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow.Columns.Add(_tdDocClassifColCol);
                    // The lookup is built by InitializeItemDocClassifLookupElement from the cell,
                    // the item and the row index. The cell only contains it once the Add below
                    // runs.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _grdMultipleFilesGridRow_tdDocClassifColCol_DocClassifLookup = this.InitializeItemDocClassifLookupElement(_tdDocClassifColCol, item, rowIdxMultipleFilesGrid);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdDocClassifColCol.Elements.Add(_grdMultipleFilesGridRow_tdDocClassifColCol_DocClassifLookup);
                    _tdFileDescriptionP2GenCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdMultipleFilesGridRow);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdFileDescriptionP2GenCol.Id = "grdMultipleFilesGridtd_thFileDescription";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdFileDescriptionP2GenCol.HeaderId = "grdMultipleFilesGrid_thFileDescription";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow.Columns.Add(_tdFileDescriptionP2GenCol);
                    // The description text box comes from InitializeFileDescriptionGenElement with
                    // the same three arguments, then is added to its cell.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _grdMultipleFilesGridRow_tdFileDescriptionP2GenCol_FileDescriptionGenElement = this.InitializeFileDescriptionGenElement(_tdFileDescriptionP2GenCol, item, rowIdxMultipleFilesGrid);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdFileDescriptionP2GenCol.Elements.Add(_grdMultipleFilesGridRow_tdFileDescriptionP2GenCol_FileDescriptionGenElement);
                    _tdFileNameP2GenCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdMultipleFilesGridRow);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdFileNameP2GenCol.Id = "grdMultipleFilesGridtd_thFileName";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdFileNameP2GenCol.HeaderId = "grdMultipleFilesGrid_thFileName";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow.Columns.Add(_tdFileNameP2GenCol);
                    // The file name is shown through a span returned by
                    // InitializeFileNameP2GenFileNameElement for this item and row.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _grdMultipleFilesGridRow_tdFileNameP2GenCol_FileNameP2GenLabel = this.InitializeFileNameP2GenFileNameElement(_tdFileNameP2GenCol, item, rowIdxMultipleFilesGrid);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdFileNameP2GenCol.Elements.Add(_grdMultipleFilesGridRow_tdFileNameP2GenCol_FileNameP2GenLabel);
                    _tdSaveAlsoOnCompanyDocsCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdMultipleFilesGridRow);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdSaveAlsoOnCompanyDocsCol.Id = "grdMultipleFilesGridtd_thSaveAlsoOnCompanyDocs";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdSaveAlsoOnCompanyDocsCol.HeaderId = "grdMultipleFilesGrid_thSaveAlsoOnCompanyDocs";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdSaveAlsoOnCompanyDocsCol.Width = new System.Web.UI.WebControls.Unit("15%");

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // Uses the same lambda as the header column's visibility, so cells and header
                    // show or hide together based on Model.SaveToCompanyDocs.
                    _tdSaveAlsoOnCompanyDocsCol.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.SaveToCompanyDocs.Value.Value);

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow.Columns.Add(_tdSaveAlsoOnCompanyDocsCol);
                    // The per-row checkbox comes from InitializeSaveToCompanyDocsElement and lives
                    // inside a cell that may be hidden by the condition above.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _grdMultipleFilesGridRow_tdSaveAlsoOnCompanyDocsCol_SaveToCompanyDocsCheckBox = this.InitializeSaveToCompanyDocsElement(_tdSaveAlsoOnCompanyDocsCol, item, rowIdxMultipleFilesGrid);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdSaveAlsoOnCompanyDocsCol.Elements.Add(_grdMultipleFilesGridRow_tdSaveAlsoOnCompanyDocsCol_SaveToCompanyDocsCheckBox);
                    _tdSizeP2GenCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdMultipleFilesGridRow);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdSizeP2GenCol.Id = "grdMultipleFilesGridtd_thSize";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdSizeP2GenCol.HeaderId = "grdMultipleFilesGrid_thSize";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdSizeP2GenCol.Width = new System.Web.UI.WebControls.Unit("15%");

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _grdMultipleFilesGridRow.Columns.Add(_tdSizeP2GenCol);
                    // The size label is built by InitializeSizeP2GenSizeElement; like the other
                    // helper results, it is added to its cell just after.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _grdMultipleFilesGridRow_tdSizeP2GenCol_SizeP2GenLabel = this.InitializeSizeP2GenSizeElement(_tdSizeP2GenCol, item, rowIdxMultipleFilesGrid);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    _tdSizeP2GenCol.Elements.Add(_grdMultipleFilesGridRow_tdSizeP2GenCol_SizeP2GenLabel);
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The finished row is returned with all six cells; the delegate does not add
                    // it to the grid.
                    return _grdMultipleFilesGridRow;

#line default
#line hidden
                });
                
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // The rows creator receives the DocumentListView object as it stands now, together
                // with the row delegate. This differs from ValueNode above, which re-reads the
                // property through a lambda. The generic arguments pair the item node type with
                // DocumentModel.
                this._grdMultipleFilesGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(this.Model.DocumentListView, _grdMultipleFilesGridGridRowCreatorFunction);

#line default
#line hidden

#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                // The node identifier is set only when DocumentListView exists and is enabled;
                // otherwise its NodeId is left as it was. ReferenceEquals makes the null test
                // bypass any overloaded == on the node type.
                if ((!object.ReferenceEquals(this.Model.DocumentListView, null) 
                            && this.Model.DocumentListView.IsEnabled)) {

#line default
#line hidden

#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // The identifier is built from the same list node it will be stored on.
                    grdFileNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.DocumentListView);

#line default
#line hidden

#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // Given the same name as the grid's Id, grdMultipleFilesGrid.
                    grdFileNode.Name = "grdMultipleFilesGrid";

#line default
#line hidden
                    
#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                    // Stores the identifier on the model's list node, so the node now carries a
                    // reference to an identifier that names the grid.
                    this.Model.DocumentListView.NodeId = grdFileNode;

#line default
#line hidden

#line 23 "../../Collection/AspxCodedUI/DocumentUploader.aspx" 
                }

#line default
#line hidden
            }
        }
    }
}
