/*
 * Builds, on the first call only, a multi-select grid that lists the documents in
 * Model.CompanyDocuments. The grid gets a numbered paginator when the collection holds a value,
 * and five header columns: a checkbox, name, classification, description and preview. A
 * row-creator lambda is wrapped in a collection rows creator, which turns each
 * DocumentModelValueNode into a row. Each row has quick-preview click and hover triggers, a
 * checkbox pre-checked from Model.SelectedDocs, a hidden field holding the document id, and cells
 * filled by the Initialize…Element helpers. When the collection is enabled, its node is finally
 * tagged with an identifier named after the grid.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using DateTime = System.DateTime;
using CheckBox = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox;
using TranslatableList = System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper>;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class SelectCompanyDocsControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsModel>
    {
        /// <summary>
        /// Lazily creates _grdGridAddCompanyDocuments. Once that field is set, later calls do
        /// nothing, so changes made here only reach a grid that has not been built yet. The parent
        /// table cell field is read at this moment, so that cell should be initialized before this
        /// method runs.
        /// </summary>
        public virtual void InitializeGridAddCompanyDocumentsElement()
        {
            // This is a local, not a field, so it is null on every call. The check further down
            // therefore always builds a fresh row-creator delegate for each grid that gets
            // constructed.
            MVCViewGridRowCreator<DocumentModelValueNode> _rowCreatorFunction_SelectCompanyDocsControllerGenerated_grdGridAddCompanyDocuments = null;
            // One empty wrapper instance is shared by both HelpText and Title.
            StringValueWrapper frmHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if (_grdGridAddCompanyDocuments == null)
            {
                // The resource key is composed as
                // "CommonLibrary.<AREA_NAME>.SelectCompanyDocs.grdGridAddCompanyDocuments".
                // ValueNode is a lambda, so the grid reads whatever Model.CompanyDocuments is when
                // evaluated, not a copy taken here. IsSelectable together with IsMultiSelection
                // lets several rows be selected, which the per-row checkboxes reflect.
                _grdGridAddCompanyDocuments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("CommonLibrary." + AREA_NAME + "." + "SelectCompanyDocs"+".grdGridAddCompanyDocuments")

                {
                    Controller = this,
                    Id = "grdGridAddCompanyDocuments",
                    ValueNode = () => this.Model.CompanyDocuments,
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1,
                    HelpText = frmHelpText,
                    Title = frmHelpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                };
                // A null collection value yields a grid with no paginator. Otherwise
                // ChildNodesCount and HasMoreChildNodes are read once, at construction, to size
                // the paginator.
                if (this.Model.CompanyDocuments.Value != null)
                {
                    var paginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid(this.Model.CompanyDocuments.Value.ChildNodesCount, this.Model.CompanyDocuments.Value.HasMoreChildNodes, _grdGridAddCompanyDocuments);
                    // Changing page posts back to the GridAddCompanyDocumentsGoToPage action of
                    // the SelectCompanyDocs controller in this same area.
                    paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "GridAddCompanyDocumentsGoToPage";
                    paginator.PostBackTrigger.ControllerName = "SelectCompanyDocs";
                    
                    _grdGridAddCompanyDocuments.Paginators.Add( paginator);
                }
                                             
                // The selection column comes first, with empty text, no ordering and a fixed 5%
                // width. Each row's first cell points back to it through HeaderId
                // "grdGridAddCompanyDocuments_thCheck".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thGridAddCompanyDocumentsCheckCol= new MVCViewGridHeaderColumn("checkHeaderColumn"){
                    Id ="grdGridAddCompanyDocuments_thCheck",
                    Text =  new StringValueWrapper(String.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%"),
                    };

                // Header columns are rendered in the order they are added. Row cells are added in
                // the same order below, so inserting a header here means inserting a matching cell
                // in the row creator.
                _grdGridAddCompanyDocuments.HeaderColumns.Add(_thGridAddCompanyDocumentsCheckCol);

                // The header key follows the same "CommonLibrary.<area>.SelectCompanyDocs."
                // prefix, with a trailing "@". "File Name" is the text passed in.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thGridAddCompanyDocumentsColumnDocumentName =  new MVCViewGridHeaderColumn("CommonLibrary." + AREA_NAME + "." + "SelectCompanyDocs"+".tdColumnDocumentNameP2Gen@")
                {
                    Id ="grdGridAddCompanyDocuments_thColumnDocumentName",
                    Text =  new StringValueWrapper("File Name"),
                    DisplayOrderBy = false,
                }
                ;
                _grdGridAddCompanyDocuments.HeaderColumns.Add(_thGridAddCompanyDocumentsColumnDocumentName);

                // The classification column header; its id is matched by the second data cell's
                // HeaderId.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thGridAddCompanyDocumentsDCDescCol =  new MVCViewGridHeaderColumn("CommonLibrary." + AREA_NAME + "." + "SelectCompanyDocs"+".tdDCDescCol@")
                {
                    Id ="grdGridAddCompanyDocuments_thDCDescCol",
                    Text =  new StringValueWrapper("Doc Classification"),
                    DisplayOrderBy = false,
                }
                ;
                _grdGridAddCompanyDocuments.HeaderColumns.Add(_thGridAddCompanyDocumentsDCDescCol);

                // The description column header; its id is matched by the third data cell's
                // HeaderId.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thGridAddCompanyDocumentsColumnDocumentDescription =  new MVCViewGridHeaderColumn("CommonLibrary." + AREA_NAME + "." + "SelectCompanyDocs"+".tdColumnDocumentDescriptionP2Gen@")
                {
                    Id ="grdGridAddCompanyDocuments_thColumnDocumentDescription",
                    Text =  new StringValueWrapper("Description"),
                    DisplayOrderBy = false,
                }
                ;
                _grdGridAddCompanyDocuments.HeaderColumns.Add(_thGridAddCompanyDocumentsColumnDocumentDescription);

                // The preview header has a null resource key and empty text, so this column
                // carries only the per-row link.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thGridAddCompanyDocumentsColumnDocumentPreview =  new MVCViewGridHeaderColumn(null)
                {
                    Id ="grdGridAddCompanyDocuments_thColumnDocumentPreview",
                    Text =  new StringValueWrapper(String.Empty),
                    DisplayOrderBy = false,
                }
                ;
                _grdGridAddCompanyDocuments.HeaderColumns.Add(_thGridAddCompanyDocumentsColumnDocumentPreview);
                // This is always true, since the local was set to null above.
                if (_rowCreatorFunction_SelectCompanyDocsControllerGenerated_grdGridAddCompanyDocuments == null)
                {
                    // Called once per collection item, with its zero-based row index. Because the
                    // lambda captures this, it reads Model.ProcessCodeBuyer, ProcessCodeSupplier
                    // and SelectedDocs when each row is created, not when the grid is initialized.
                    _rowCreatorFunction_SelectCompanyDocsControllerGenerated_grdGridAddCompanyDocuments = new MVCViewGridRowCreator<DocumentModelValueNode>( (int rowIdxGridAddCompanyDocuments, DocumentModelValueNode item) =>
                    {
                        MVCViewGridRow _trGridAddCompanyDocumentsRow = new MVCViewGridRow(this._grdGridAddCompanyDocuments,rowIdxGridAddCompanyDocuments, null)
                        {
                            Controller = this,
                        };
                        // Row visibility is copied from the grid when the row is built; later
                        // changes to the grid's IsVisible do not reach rows that already exist.
                        _trGridAddCompanyDocumentsRow.IsVisible = _grdGridAddCompanyDocuments.IsVisible;
                        // A click and a hover both open a quick preview of DocumentDisplay/Index
                        // in the "Marketplace" application. Each passes the document id and both
                        // process codes, so item.Value must be non-null for every row.
                        _trGridAddCompanyDocumentsRow.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewQuickPreviewClickTrigger(){Controller = this, ApplicationName = "Marketplace", ActionName = "Index", AreaName = AREA_NAME, ControllerName = "DocumentDisplay",Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "id", Value = item.Value.Id},new MVCViewArgument(){Name = "processCodeBuyer", Value = this.Model.ProcessCodeBuyer},new MVCViewArgument(){Name = "processCodeSupplier", Value = this.Model.ProcessCodeSupplier}}) } );        
                        _trGridAddCompanyDocumentsRow.OnMouseHover.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewQuickPreviewTrigger(){Controller = this, ApplicationName = "Marketplace", ActionName = "Index", AreaName = AREA_NAME, ControllerName = "DocumentDisplay",Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "id", Value = item.Value.Id},new MVCViewArgument(){Name = "processCodeBuyer", Value = this.Model.ProcessCodeBuyer},new MVCViewArgument(){Name = "processCodeSupplier", Value = this.Model.ProcessCodeSupplier}}) } );        
                        // Cells are appended in header order: selection, name, classification,
                        // description, preview. HeaderId ties each cell to its header column.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdGridAddCompanyDocumentsCheck = new MVCViewGridColumn(_trGridAddCompanyDocumentsRow,null)
                        {
                            Id ="grdGridAddCompanyDocuments_tdCheck",
                            HeaderId ="grdGridAddCompanyDocuments_thCheck",
                            CssClass = "GridSelectionCell",
                        
                        };
                        _trGridAddCompanyDocumentsRow.Columns.Add(_tdGridAddCompanyDocumentsCheck);
                        // The Id carries the row index, so row 3 gets
                        // "grdGridAddCompanyDocuments_chkCheck_3". The Name is shared by every
                        // row, so all checkboxes post under one field name. IsChecked is true only
                        // when SelectedDocs has a value and some entry's long? Value equals this
                        // item's Id value. For example, with SelectedDocs holding 12 and 40, only
                        // the rows whose Id is 12 or 40 start checked.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _tdGridAddCompanyDocumentsCheckthchkCheckChkCheck =  new CheckBox(null)
                        {
                            Id ="grdGridAddCompanyDocuments_chkCheck_"+rowIdxGridAddCompanyDocuments+"",
                            IsChecked = (this.Model.SelectedDocs.HasValue && this.Model.SelectedDocs.Value.Any(obj => ((ValueNodeBase<long?,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)obj).Value.Equals(((ValueNodeBase<long?,Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.Id).Value))),
                            IsVisible = BooleanValueWrapper.TRUE,
                            Name = "grdGridAddCompanyDocuments_chkCheck",
                        };
                         // Controller is assigned after the initializer, before the checkbox is
                         // placed in the cell.
                         _tdGridAddCompanyDocumentsCheckthchkCheckChkCheck.Controller = this; 
                         _tdGridAddCompanyDocumentsCheck.Elements.Add(_tdGridAddCompanyDocumentsCheckthchkCheckChkCheck);
                        // The hidden field sits beside the checkbox in the same cell and carries
                        // this row's document id under a name shared by all rows. For row 3 its Id
                        // is "grdGridAddCompanyDocuments_tdCheck_3_chkCheck_hdfRowValue".
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _tdGridAddCompanyDocumentsCheckthchkCheckHdf =  new MVCViewHidden(null)
                        {
                            Id ="grdGridAddCompanyDocuments_tdCheck_"+rowIdxGridAddCompanyDocuments+"_chkCheck_hdfRowValue",
                            Name = "grdGridAddCompanyDocuments_hdfRowValue",
                            Value = item.Value.Id,
                        };
                         _tdGridAddCompanyDocumentsCheckthchkCheckHdf.Controller = this; 
                         _tdGridAddCompanyDocumentsCheck.Elements.Add(_tdGridAddCompanyDocumentsCheckthchkCheckHdf);
                        MVCViewGridColumn _tdColumnDocumentNameP2Gen_GridAddCompanyDocuments = new MVCViewGridColumn (_trGridAddCompanyDocumentsRow, null)
                        {
                            Id ="grdGridAddCompanyDocumentstd_thColumnDocumentName",
                            HeaderId = "grdGridAddCompanyDocuments_thColumnDocumentName",
                        };
                        _trGridAddCompanyDocumentsRow.Columns.Add(_tdColumnDocumentNameP2Gen_GridAddCompanyDocuments);

                        // The name cell's content comes from a helper that receives the cell, the
                        // item and the row index; the span it returns is appended to the cell.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tdGridAddCompanyDocumentsColumnDocumentNamethdataContainerGridAddCompanyDocumentsColumnDocumentNameP2GenSpncolumnDocumentName = InitializeColumnDocumentNameP2GenDocumentNameElement(_tdColumnDocumentNameP2Gen_GridAddCompanyDocuments, item, rowIdxGridAddCompanyDocuments);               
                        _tdColumnDocumentNameP2Gen_GridAddCompanyDocuments.Elements.Add(_tdGridAddCompanyDocumentsColumnDocumentNamethdataContainerGridAddCompanyDocumentsColumnDocumentNameP2GenSpncolumnDocumentName);
                        MVCViewGridColumn _tdDCDescCol_GridAddCompanyDocuments = new MVCViewGridColumn (_trGridAddCompanyDocumentsRow, null)
                        {
                            Id ="grdGridAddCompanyDocumentstd_thDCDescCol",
                            HeaderId = "grdGridAddCompanyDocuments_thDCDescCol",
                        };
                        _trGridAddCompanyDocumentsRow.Columns.Add(_tdDCDescCol_GridAddCompanyDocuments);

                        // The classification span is built by its own helper from the same cell,
                        // item and row index.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tdGridAddCompanyDocumentstdDCDescColdataContainerGridAddCompanyDocumentstdDCDescColSpcDCDescSpan = InitializeDCDescColDCDescSpanElement(_tdDCDescCol_GridAddCompanyDocuments, item, rowIdxGridAddCompanyDocuments);               
                        _tdDCDescCol_GridAddCompanyDocuments.Elements.Add(_tdGridAddCompanyDocumentstdDCDescColdataContainerGridAddCompanyDocumentstdDCDescColSpcDCDescSpan);
                        MVCViewGridColumn _tdColumnDocumentDescriptionP2Gen_GridAddCompanyDocuments = new MVCViewGridColumn (_trGridAddCompanyDocumentsRow, null)
                        {
                            Id ="grdGridAddCompanyDocumentstd_thColumnDocumentDescription",
                            HeaderId = "grdGridAddCompanyDocuments_thColumnDocumentDescription",
                        };
                        _trGridAddCompanyDocumentsRow.Columns.Add(_tdColumnDocumentDescriptionP2Gen_GridAddCompanyDocuments);

                        // The description span is produced the same way, by the description
                        // helper.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tdGridAddCompanyDocumentsColumnDocumentDescriptionthdataContainerGridAddCompanyDocumentsColumnDocumentDescriptionP2GenSpncolumnDocumentDescription = InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(_tdColumnDocumentDescriptionP2Gen_GridAddCompanyDocuments, item, rowIdxGridAddCompanyDocuments);               
                        _tdColumnDocumentDescriptionP2Gen_GridAddCompanyDocuments.Elements.Add(_tdGridAddCompanyDocumentsColumnDocumentDescriptionthdataContainerGridAddCompanyDocumentsColumnDocumentDescriptionP2GenSpncolumnDocumentDescription);
                        MVCViewGridColumn _tdColumnDocumentPreview_GridAddCompanyDocuments = new MVCViewGridColumn (_trGridAddCompanyDocumentsRow, null)
                        {
                            Id ="grdGridAddCompanyDocumentstd_thColumnDocumentPreview",
                            HeaderId = "grdGridAddCompanyDocuments_thColumnDocumentPreview",
                        };
                        _trGridAddCompanyDocumentsRow.Columns.Add(_tdColumnDocumentPreview_GridAddCompanyDocuments);

                        // The preview cell holds a link element rather than a span, built by
                        // InitializeDocumentPreviewP3GenElement.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tdGridAddCompanyDocumentsColumnDocumentPreviewthdataContainerGridAddCompanyDocumentsColumnDocumentPreviewP3GenDocumentPreviewA = InitializeDocumentPreviewP3GenElement(_tdColumnDocumentPreview_GridAddCompanyDocuments, item, rowIdxGridAddCompanyDocuments);               
                        _tdColumnDocumentPreview_GridAddCompanyDocuments.Elements.Add(_tdGridAddCompanyDocumentsColumnDocumentPreviewthdataContainerGridAddCompanyDocumentsColumnDocumentPreviewP3GenDocumentPreviewA);
                        
                    
                        // The finished row holds five cells, one for each header column added
                        // above.
                        return _trGridAddCompanyDocumentsRow;
                    });
                }

                MVCViewGridRowCreator<DocumentModelValueNode> rowCreatorFunction = _rowCreatorFunction_SelectCompanyDocsControllerGenerated_grdGridAddCompanyDocuments;
                // The collection rows creator pairs Model.CompanyDocuments with the delegate,
                // typed on the DocumentModelValueNode item node and the DocumentModel value, and
                // uses them to produce the grid's rows.
                this._grdGridAddCompanyDocuments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(this.Model.CompanyDocuments,rowCreatorFunction);


                // A disabled or null collection keeps whatever NodeId it already had.
                if(!object.ReferenceEquals(this.Model.CompanyDocuments, null) && this.Model.CompanyDocuments.IsEnabled)
                {
                    // The identifier wraps the collection node and takes the grid's id as its
                    // name. Assigning it as NodeId ties the model node to
                    // "grdGridAddCompanyDocuments".
                    var mvcNodeIdentifier_SelectCompanyDocsControllerGenerated_Model_CompanyDocuments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompanyDocuments);
                    mvcNodeIdentifier_SelectCompanyDocsControllerGenerated_Model_CompanyDocuments.Name = "grdGridAddCompanyDocuments";
                    this.Model.CompanyDocuments.NodeId = mvcNodeIdentifier_SelectCompanyDocsControllerGenerated_Model_CompanyDocuments;
                
                }
            }
        }
    

    }
}
