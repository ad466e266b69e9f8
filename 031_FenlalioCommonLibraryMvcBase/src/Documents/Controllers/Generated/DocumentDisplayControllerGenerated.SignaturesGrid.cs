/*
 * Builds the signatures grid of the document display view on first use and fills one row per
 * signature node of Model.DocumentSignatures. The grid gets six header columns, and a row creator
 * builds six matching cells for each item: a selection checkbox with a hidden id, the signer, the
 * file name, the validity spans, the validation date and a detail table. Each cell's content comes
 * from an Initialize...Element method that receives the cell, the item and the row index, so
 * element ids differ per row. Model nodes are given node identifiers named after the elements that
 * show them.
 */
#pragma warning restore 108

#region USINGS

using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI.WebControls;
#endregion
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated { 
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel> {

		/// <summary>
		/// Does nothing once _grdSignaturesGrid is set, so repeated calls keep the first grid
		/// instance. The parent is whatever _tblDSTTrSGRTdSGC holds at the moment this runs.
		/// </summary>
		public virtual void InitializeSignaturesGridElement() {
	        if (_grdSignaturesGrid == null) {
				// The same wrapper instance is handed to both HelpText and Title below.
				var emptyWrapper = new StringValueWrapper (string.Empty);//a workaround for default instance of string wrapper
				
				// ValueNode and IsVisible are lambdas, so they read Model when evaluated rather
				// than now. The grid is hidden when the signatures node is null or has zero
				// children; with three signatures it is visible.
				this._grdSignaturesGrid = new MVCViewGrid("CommonLibrary.Documents.DocumentDisplay.grdSignaturesGrid") {
	                Controller = this,
	
	                //element properties region start
	                Id=@"grdSignaturesGrid",
					
                
                ValueNode = () => Model.DocumentSignatures,
				
                
                IsVisible = new DelegateValueWrapper<bool?>(() => (!Equals(Model.DocumentSignatures, null) && Model.DocumentSignatures.Value.ChildNodesCount > 0)),
				
                
                ParentElement = _tblDSTTrSGRTdSGC,


 		        HelpText = emptyWrapper,
 		        Title = emptyWrapper,
				
				//element properties region end
                //grid presentation properties region start
                
                TableCssClass = @"FenlalioGrid",
                IsSelectable = true,
                IsMultiSelection = true,
                //grid presentation properties region end
	
	            };
				// Headers are added in the same order as the cells built by the row creator, and
				// each cell refers to its header through HeaderId. The first and last headers have
				// empty text.
				MVCViewGridHeaderColumn header;
                header = new MVCViewGridHeaderColumn ("checkHeaderColumn") {
								Id = @"grdSignaturesGrid_thCheck",


                    Text = new StringValueWrapper (@""),

                    DisplayOrderBy = false,
                    //specific properties start
                    Width = new Unit("5%"),
                    //specific properties end
                };
// Header order here sets column order, so a new column needs both a header and a matching cell at
// the same position.
_grdSignaturesGrid.HeaderColumns.Add(header);
                header = new MVCViewGridHeaderColumn ("CommonLibrary.Documents.DocumentDisplay.tdFileSignedByP2Gen@") {
								Id = @"grdSignaturesGrid_thFileSignedBy",


                    Text = new StringValueWrapper (@"Issued to"),

                    DisplayOrderBy = false,
                };
_grdSignaturesGrid.HeaderColumns.Add(header);
                header = new MVCViewGridHeaderColumn ("CommonLibrary.Documents.DocumentDisplay.tdFileNameP2Gen@") {
								Id = @"grdSignaturesGrid_thFileName",


                    Text = new StringValueWrapper (@"Signature File Name"),

                    DisplayOrderBy = false,
                };
_grdSignaturesGrid.HeaderColumns.Add(header);
                header = new MVCViewGridHeaderColumn ("CommonLibrary.Documents.DocumentDisplay.tdFileIsValidP2Gen@") {
								Id = @"grdSignaturesGrid_thFileIsValid",


                    Text = new StringValueWrapper (@"Validation"),

                    DisplayOrderBy = false,
                };
_grdSignaturesGrid.HeaderColumns.Add(header);
                header = new MVCViewGridHeaderColumn ("CommonLibrary.Documents.DocumentDisplay.tdLastValidationP2Gen@") {
								Id = @"grdSignaturesGrid_thLastValidation",


                    Text = new StringValueWrapper (@"Validation Date"),

                    DisplayOrderBy = false,
                };
_grdSignaturesGrid.HeaderColumns.Add(header);
                // Unlike the other headers, this one is created with a null key.
                header = new MVCViewGridHeaderColumn (null) {
								Id = @"grdSignaturesGrid_thFileDetail",


                    Text = new StringValueWrapper (@""),

                    DisplayOrderBy = false,
                };
_grdSignaturesGrid.HeaderColumns.Add(header);
				
                // The collection node is passed as an argument, so it is read now, when the grid
                // is first built. ValueNode and IsVisible, by contrast, are read later. The lambda
                // below runs once per signature item, with its zero-based row index.
                this._grdSignaturesGrid.RowCreator = (IMVCViewGridRowsCreator) new MVCViewGridCollectionValueNodeRowsCreator<SignatureModelValueNode, SignatureModel>(
                    this.Model.DocumentSignatures,
                    new MVCViewGridRowCreator<SignatureModelValueNode>(
                        (int rowIdxSignaturesGrid, SignatureModelValueNode item) => {
                            var row_ = new MVCViewGridRow(_grdSignaturesGrid, rowIdxSignaturesGrid, null) {
                                Controller = this
                            };
							
							
					        // The row takes the grid's own visibility wrapper, so rows are hidden
					        // whenever the grid is.
					        row_.IsVisible = this._grdSignaturesGrid.IsVisible;
					        
                            MVCViewGridColumn column_;
                            column_ = new MVCViewGridColumn(row_, null) {
                                Id = "grdSignaturesGrid_tdCheck",
                                //id is not set in code, so we have to set id
                                HeaderId = "grdSignaturesGrid_thCheck",
								
								CssClass = "GridSelectionCell",
								
                            };
                            row_.Columns.Add(column_);
							
							
// Id is made unique by the row index, e.g. row 2 gives grdSignaturesGrid_chkCheck_2. Name is the
// same for every row, so posted checkboxes share one name. The box is checked only when
// SelectedSignatures has a value and holds an entry equal to this item's Id value.
var tdCheckCheckBoxInGrid = new MVCViewCheckBox (null) {
                Id = @"grdSignaturesGrid_chkCheck_" + rowIdxSignaturesGrid,
				Name = @"grdSignaturesGrid_chkCheck",
				IsChecked = this.Model.SelectedSignatures.HasValue && this.Model.SelectedSignatures.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
                IsVisible = BooleanValueWrapper.TRUE
            };
			tdCheckCheckBoxInGrid.Controller = this;
            column_.Elements.Add(tdCheckCheckBoxInGrid);
// The hidden field carries the item's Id node beside the checkbox, under a name shared by all
// rows.
var tdCheckHiddenInGrid = new MVCViewHidden (null) {
                Id = @"grdSignaturesGrid_tdCheck_" + rowIdxSignaturesGrid+@"_chkCheck_hdfRowValue",
				Name = @"grdSignaturesGrid_hdfRowValue",
				Value = item.Value.Id,
            };
			tdCheckHiddenInGrid.Controller = this;
            column_.Elements.Add(tdCheckHiddenInGrid);                            
                            column_ = new MVCViewGridColumn(row_, null) {
                                Id = "grdSignaturesGridtd_thFileSignedBy",
                                //id is not set in code, so we have to set id
                                HeaderId = "grdSignaturesGrid_thFileSignedBy",
								
                            };
                            row_.Columns.Add(column_);
// The span is built by a separate virtual method, which also sets the column as its parent; the
// returned span is then added to the cell.
MVCViewSpan fileSignedByInGrid = InitializeFileSignedByP2GenSignedByElement(
                                column_,
                                item,
                                rowIdxSignaturesGrid);
                            column_.Elements.Add(fileSignedByInGrid);
                            column_ = new MVCViewGridColumn(row_, null) {
                                Id = "grdSignaturesGridtd_thFileName",
                                //id is not set in code, so we have to set id
                                HeaderId = "grdSignaturesGrid_thFileName",
								
                            };
                            row_.Columns.Add(column_);
MVCViewSpan fileNameInGrid = InitializeFileNameP2GenNameElement(
                                column_,
                                item,
                                rowIdxSignaturesGrid);
                            column_.Elements.Add(fileNameInGrid);
                            column_ = new MVCViewGridColumn(row_, null) {
                                Id = "grdSignaturesGridtd_thFileIsValid",
                                //id is not set in code, so we have to set id
                                HeaderId = "grdSignaturesGrid_thFileIsValid",
								
                            };
                            row_.Columns.Add(column_);
// Both the valid and the invalid span go into the same cell. Any choice of which one is seen is
// left to the two initializers.
MVCViewSpan fileIsValidInGridValid = InitializeValidGenElement(
                                column_,
                                item,
                                rowIdxSignaturesGrid);
                            column_.Elements.Add(fileIsValidInGridValid);
MVCViewSpan fileIsValidInGridInvalid = InitializeInvalidGenElement(
                                column_,
                                item,
                                rowIdxSignaturesGrid);
                            column_.Elements.Add(fileIsValidInGridInvalid);
                            column_ = new MVCViewGridColumn(row_, null) {
                                Id = "grdSignaturesGridtd_thLastValidation",
                                //id is not set in code, so we have to set id
                                HeaderId = "grdSignaturesGrid_thLastValidation",
								
                            };
                            row_.Columns.Add(column_);
// The validation date is shown through a date-time box built from the same item and row index.
MVCViewDateTimeBox lastValidationInGrid = InitializeLastValidationElement(
                                column_,
                                item,
                                rowIdxSignaturesGrid);
                            column_.Elements.Add(lastValidationInGrid);
                            column_ = new MVCViewGridColumn(row_, null) {
                                Id = "grdSignaturesGridtd_thFileDetail",
                                //id is not set in code, so we have to set id
                                HeaderId = "grdSignaturesGrid_thFileDetail",
								
                            };
                            row_.Columns.Add(column_);
// Each row gets its own detail table, built from the item in the last column.
MVCViewTable fileDetailInGrid = InitializeSignaturesGridFileDetailTableSignatureElement(
                                column_,
                                item,
                                rowIdxSignaturesGrid);
                            column_.Elements.Add(fileDetailInGrid);
                            // The finished row goes back to the rows creator, which places it in
                            // the grid.
                            return row_;
                        })
                    );
                 //set id if model non null.
                 if (!ReferenceEquals(this.Model.DocumentSignatures, null) && this.Model.DocumentSignatures.IsEnabled)
                 {
                     // This runs only when the signatures node exists and is enabled; the node is
                     // then tied to the grid by the name grdSignaturesGrid.
                     MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.DocumentSignatures);
					 nodeId.Name = @"grdSignaturesGrid";
                     this.Model.DocumentSignatures.NodeId = nodeId;
                 }
            }
        }


        /// <summary>
        /// Builds the signer span for one row. Its Id ends in the row index, e.g. row 0 gives
        /// tdFileSignedByP2Gen_spnSignedBy_0. ValueNode reads item.Value.SignedBy lazily.
        /// </summary>
        public virtual MVCViewSpan InitializeFileSignedByP2GenSignedByElement(MVCViewElement fileSignedByColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid) {
            MVCViewSpan fileSignedBySignedByInGrid = new MVCViewSpan (null) {
                Controller = this,
                //element properties region start
                Id=@"tdFileSignedByP2Gen_spnSignedBy_" + rowIdxSignaturesGrid,
                ValueNode = () => item.Value.SignedBy,
                ParentElement = fileSignedByColumn,
                //element properties region end

            };
                // Text is the SignedBy node itself only when both the item and SignedBy have
                // values; otherwise it is null, and the type check below fails.
                fileSignedBySignedByInGrid.Text = item.HasValue && item.Value.SignedBy.HasValue ? item.Value.SignedBy : null;
                // For a format wrapper, each format value becomes a Name/Value pair with an empty
                // name. A value without a value is sent as an empty string. For example, values
                // "A" and a missing one give two pairs, with values "A" and "".
                if(fileSignedBySignedByInGrid.Text is StringFormatValueWrapper){
                    List<object> valueArguments = new List<object>();
                    var stringFormatValueWrapper = (fileSignedBySignedByInGrid.Text as StringFormatValueWrapper);
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        valueArguments.Add(new{Name = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute,
                    // so the page receives the format arguments alongside the text.
                    fileSignedBySignedByInGrid.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueArguments);
                }
				
			    // SignedBy gets a node identifier only when the item has a value and SignedBy
			    // exists and is enabled.
			    if(item.HasValue && !ReferenceEquals(item.Value.SignedBy, null) && item.Value.SignedBy.IsEnabled){
				    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.SignedBy);
				    // The name has the form of the span's Id, e.g. row 3 gives
				    // tdFileSignedByP2Gen_spnSignedBy_3, tying the node to the span of its own
				    // row.
				    nodeId.Name = string.Format("{0}_{1}", @"tdFileSignedByP2Gen_spnSignedBy", rowIdxSignaturesGrid);
				    item.Value.SignedBy.NodeId = nodeId;
			    }
				// The span is returned without being added to the column; the caller adds it to
				// the cell.
				return fileSignedBySignedByInGrid;
		}
			
	}
}
