/*
 * Builds the signatures grid of the document edit view: a table cell holding a selectable,
 * multi-selection grid bound to Model.DocumentSignatures. InitializeDSTSGRSGCElement creates the
 * cell and then calls InitializeSignaturesGridElement. That method creates the grid, its six
 * header columns and a row-creator delegate. For each signature item, the delegate builds a row
 * with a checkbox cell plus signed-by, file name, validity, last-validation and detail cells,
 * filled by per-row Initialize helpers. The cell and grid are kept in the shared fields
 * _tblDSTTrSGRTdSGC and _grdSignaturesGrid and are created only while those are null, so repeated
 * calls leave the existing elements alone. Signer text comes from the overridable GetUser.
 */
using System;
using System.Linq;


using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
	{
		#region Methods to initialize view elements

		#region tblDSTTrSGR

		#region tdSGC

		public virtual void InitializeDSTSGRSGCElement()
		{
		    // Without this guard a second call would build a new cell and add the grid to it
		    // again; with it, a second call does nothing.
		    if (_tblDSTTrSGRTdSGC == null)
		    {
				// Initializing tblDST_trSGR_tdSGC element
				_tblDSTTrSGRTdSGC = new MVCViewTableCell(null)
				{
					  Controller = this
					, Id = "tblDST_trSGR_tdSGC"
                    , CssClass = "SingleTD"
					, ParentElement = _tblDSTTrSGR
				};
			
				// The child list is created before the grid is added to it, and only on the first
				// initialization.
				_tblDSTTrSGRTdSGC.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field is assigned above before this call, because the grid takes
                // _tblDSTTrSGRTdSGC as its ParentElement; reversing the order would leave the
                // grid's parent null.
                InitializeSignaturesGridElement();
				_tblDSTTrSGRTdSGC.ChildElements.Add(_grdSignaturesGrid);
			}
		}

		/// <summary>
		/// Creates the grid once, together with its header columns and the delegate that builds one
		/// row per signature, then tags the signatures node with the grid's name.
		/// </summary>
		public virtual void InitializeSignaturesGridElement()
		{
		    // This is a local that starts null, so the check further down always passes and a new
		    // creator is built whenever the grid itself is created.
		    MVCViewGridRowCreator<SignatureModelValueNode> signaturesGridRowsCreator = null;
		    if (_grdSignaturesGrid == null)
		    {
				// One empty wrapper serves as both the HelpText and the Title.
				var stringEmpty = new StringValueWrapper("");
				// Initializing gridSignaturesGrid element
				_grdSignaturesGrid = new MVCViewGrid("CommonLibrary.Documents.DocumentEdit.grdSignaturesGrid")
				{
					  Controller = this
					, Id = "grdSignaturesGrid"
					, ValueNode = () => { return Model.DocumentSignatures; }
					, ParentElement = _tblDSTTrSGRTdSGC
					, HelpText = stringEmpty
					, Title = stringEmpty
                    , TableCssClass = "FenlalioGrid"
                    , IsSelectable = true
                    , IsMultiSelection = true
				};
				// Header order sets column order. Each row cell below points back to one of these
				// through its HeaderId, so Ids must stay in step. The check column is fixed at 5%
				// width.
				MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdSignaturesGrid_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%")
                };
                _grdSignaturesGrid.HeaderColumns.Add(checkHeaderColumn);
                
                MVCViewGridHeaderColumn fileSignedByColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentEdit.tdFileSignedByP2Gen@")
                {
					Id = "grdSignaturesGrid_thFileSignedBy"
					, Text = new StringValueWrapper("Issued to")
					, DisplayOrderBy = false
				};
				_grdSignaturesGrid.HeaderColumns.Add(fileSignedByColumn);
                
                MVCViewGridHeaderColumn fileNameColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentEdit.tdFileNameP2Gen@")
                {
					Id = "grdSignaturesGrid_thFileName"
					, Text = new StringValueWrapper("Signature File Name")
					, DisplayOrderBy = false
				};
				_grdSignaturesGrid.HeaderColumns.Add(fileNameColumn);
                
                MVCViewGridHeaderColumn fileIsValidColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentEdit.tdFileIsValidP2Gen@")
                {
					Id = "grdSignaturesGrid_thFileIsValid"
					, Text = new StringValueWrapper("Validation")
					, DisplayOrderBy = false
				};
				_grdSignaturesGrid.HeaderColumns.Add(fileIsValidColumn);
                
                MVCViewGridHeaderColumn lastValidationColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentEdit.tdLastValidationP2Gen@")
                {
					Id = "grdSignaturesGrid_thLastValidation"
					, Text = new StringValueWrapper("Validation Date")
					, DisplayOrderBy = false
				};
				_grdSignaturesGrid.HeaderColumns.Add(lastValidationColumn);
                
                // The detail column has no resource key and blank header text; its cells hold a
                // nested table per row.
                MVCViewGridHeaderColumn fileDetailColumn = new MVCViewGridHeaderColumn(null)
                {
					Id = "grdSignaturesGrid_thFileDetail"
					, Text = new StringValueWrapper("")
					, DisplayOrderBy = false
				};
				_grdSignaturesGrid.HeaderColumns.Add(fileDetailColumn);
                if (signaturesGridRowsCreator == null)
                {
					// Called with the row index and the item for each row. It closes over this and
					// _grdSignaturesGrid, so it must only run after the grid field is set.
					signaturesGridRowsCreator = new MVCViewGridRowCreator<SignatureModelValueNode>(
						delegate (int rowIdxSignaturesGrid, SignatureModelValueNode item)
						{
							MVCViewGridRow row_grdSignaturesGrid = new MVCViewGridRow(_grdSignaturesGrid, rowIdxSignaturesGrid, null)
							{
								  Controller = this
							};
							// Each new row takes the grid's visibility value at the moment the row
							// is created.
							row_grdSignaturesGrid.IsVisible = _grdSignaturesGrid.IsVisible;

                            MVCViewGridColumn gridSignaturesGridtd_tdCheck = new MVCViewGridColumn(row_grdSignaturesGrid, null);
                            gridSignaturesGridtd_tdCheck.Id = "grdSignaturesGrid_tdCheck";
                            gridSignaturesGridtd_tdCheck.HeaderId = "grdSignaturesGrid_thCheck";
                            gridSignaturesGridtd_tdCheck.CssClass = "GridSelectionCell";
                            row_grdSignaturesGrid.Columns.Add(gridSignaturesGridtd_tdCheck);

                            // The Id is made unique by the row index, for example row 2 gives
                            // "grdSignaturesGrid_chkCheck_2". Name is shared by every row.
                            // IsChecked is true only when SelectedSignatures has a value and one
                            // of its entries equals this item's Id; with no selection it is false.
                            MVCViewCheckBox chkCheck = new MVCViewCheckBox(null)
                            {
                                Id = String.Format("grdSignaturesGrid_chkCheck_{0}", rowIdxSignaturesGrid),
                                IsVisible = BooleanValueWrapper.TRUE,
                                Name = "grdSignaturesGrid_chkCheck",
                                IsChecked = Model.SelectedSignatures.HasValue ? Model.SelectedSignatures.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)) : false
                            };
                            chkCheck.Controller = this;
                            gridSignaturesGridtd_tdCheck.Elements.Add(chkCheck);

                            // Each row carries its signature Id in a hidden field under one shared
                            // name, sitting in the same cell as the checkbox. Its Id uses the same
                            // row-index suffix.
                            MVCViewHidden hdfCheck = new MVCViewHidden(null)
                            {
                                Id = String.Format("grdSignaturesGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxSignaturesGrid),
                                Name = "grdSignaturesGrid_hdfRowValue",
                                Value = item.Value.Id
                            };
                            hdfCheck.Controller = this;
                            gridSignaturesGridtd_tdCheck.Elements.Add(hdfCheck);

                            MVCViewGridColumn gridSignaturesGridtdFileSignedByColumn = new MVCViewGridColumn(row_grdSignaturesGrid, null);
							// Cell Ids repeat on every row; only the HeaderId ties the cell to its
							// header column.
							gridSignaturesGridtdFileSignedByColumn.Id = "grdSignaturesGridtd_thFileSignedBy";
							gridSignaturesGridtdFileSignedByColumn.HeaderId = "grdSignaturesGrid_thFileSignedBy";
							row_grdSignaturesGrid.Columns.Add(gridSignaturesGridtdFileSignedByColumn);
							// The helper receives the column as parent plus the item and index, so
							// its element Ids can carry the row suffix.
							MVCViewSpan fileSignedByP2GenElement = InitializeFileSignedByP2GenSignedByElement(gridSignaturesGridtdFileSignedByColumn, item, rowIdxSignaturesGrid);
							gridSignaturesGridtdFileSignedByColumn.Elements.Add(fileSignedByP2GenElement);
                            
                            MVCViewGridColumn gridSignaturesGridtdFileNameColumn = new MVCViewGridColumn(row_grdSignaturesGrid, null);
							gridSignaturesGridtdFileNameColumn.Id = "grdSignaturesGridtd_thFileName";
							gridSignaturesGridtdFileNameColumn.HeaderId = "grdSignaturesGrid_thFileName";
							row_grdSignaturesGrid.Columns.Add(gridSignaturesGridtdFileNameColumn);
							MVCViewSpan fileNameP2GenElement = InitializeFileNameP2GenNameElement(gridSignaturesGridtdFileNameColumn, item, rowIdxSignaturesGrid);
							gridSignaturesGridtdFileNameColumn.Elements.Add(fileNameP2GenElement);
                            
                            MVCViewGridColumn gridSignaturesGridtdFileIsValidColumn = new MVCViewGridColumn(row_grdSignaturesGrid, null);
							gridSignaturesGridtdFileIsValidColumn.Id = "grdSignaturesGridtd_thFileIsValid";
							gridSignaturesGridtdFileIsValidColumn.HeaderId = "grdSignaturesGrid_thFileIsValid";
							row_grdSignaturesGrid.Columns.Add(gridSignaturesGridtdFileIsValidColumn);
							// The validity cell always receives both the valid and the invalid
							// span, one after the other.
							MVCViewSpan validGenElement = InitializeValidGenElement(gridSignaturesGridtdFileIsValidColumn, item, rowIdxSignaturesGrid);
							gridSignaturesGridtdFileIsValidColumn.Elements.Add(validGenElement); ;
							MVCViewSpan invalidGenElement = InitializeInvalidGenElement(gridSignaturesGridtdFileIsValidColumn, item, rowIdxSignaturesGrid);
							gridSignaturesGridtdFileIsValidColumn.Elements.Add(invalidGenElement); 
                            
                            MVCViewGridColumn gridSignaturesGridtdLastValidationColumn = new MVCViewGridColumn(row_grdSignaturesGrid, null);
							gridSignaturesGridtdLastValidationColumn.Id = "grdSignaturesGridtd_thLastValidation";
							gridSignaturesGridtdLastValidationColumn.HeaderId = "grdSignaturesGrid_thLastValidation";
							row_grdSignaturesGrid.Columns.Add(gridSignaturesGridtdLastValidationColumn);
							MVCViewDateTimeBox lastValidationElement = InitializeLastValidationElement(gridSignaturesGridtdLastValidationColumn, item, rowIdxSignaturesGrid);
							gridSignaturesGridtdLastValidationColumn.Elements.Add(lastValidationElement);
                            
                            MVCViewGridColumn gridSignaturesGridtdFileDetailColumn = new MVCViewGridColumn(row_grdSignaturesGrid, null);
							gridSignaturesGridtdFileDetailColumn.Id = "grdSignaturesGridtd_thFileDetail";
							gridSignaturesGridtdFileDetailColumn.HeaderId = "grdSignaturesGrid_thFileDetail";
							row_grdSignaturesGrid.Columns.Add(gridSignaturesGridtdFileDetailColumn);
							// The detail cell holds a whole table built per signature by its own
							// helper.
							MVCViewTable gridSignaturesGridFileDetailTableSignatureElement = InitializeSignaturesGridFileDetailTableSignatureElement(gridSignaturesGridtdFileDetailColumn, item, rowIdxSignaturesGrid);
							gridSignaturesGridtdFileDetailColumn.Elements.Add(gridSignaturesGridFileDetailTableSignatureElement); 
							return row_grdSignaturesGrid;
						}
					);
                }
				// The rows creator is handed the current Model.DocumentSignatures node together
				// with the per-row delegate, typed on SignatureModelValueNode and SignatureModel.
				_grdSignaturesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SignatureModelValueNode, SignatureModel>(Model.DocumentSignatures, signaturesGridRowsCreator);
				// A node that is null or not enabled is skipped. Otherwise its NodeId is set to an
				// identifier named "grdSignaturesGrid", tying the node to this grid.
				if (!object.ReferenceEquals(Model.DocumentSignatures, null) && Model.DocumentSignatures.IsEnabled)
				{
					MVCViewElementNodeIdentifier declaration = new MVCViewElementNodeIdentifier(Model.DocumentSignatures); 
					declaration.Name = "grdSignaturesGrid";
					Model.DocumentSignatures.NodeId = declaration;
				}
			}
		}
		/// <summary>
		/// Builds the signer span for one row. Its Id gets the row index, for example
		/// "tdFileSignedByP2Gen_spnSignedBy_0" for the first row.
		/// </summary>
		public virtual MVCViewSpan InitializeFileSignedByP2GenSignedByElement(MVCViewElement fileSignedByColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
		{
			// Initializing spnSignedBy element
			MVCViewSpan spnSignedBy = new MVCViewSpan(null)
			{
				  Controller = this
				, Id = String.Format("tdFileSignedByP2Gen_spnSignedBy_{0}", rowIdxSignaturesGrid)
				, ParentElement = fileSignedByColumn
			};
			// The text is produced by a delegate, so GetUser is called with item.Value.SignedBy
			// whenever the text is read, not when the span is built.
			spnSignedBy.Text = new DelegateValueWrapper<string>(
				delegate()
				{
					return GetUser(item.Value.SignedBy);
				}
			);




			// For format-style text, each format value is written into the data-sentencevalues
			// attribute as JSON, with an empty placeholder. A value without HasValue is written as
			// an empty string.
			if (spnSignedBy.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new System.Collections.Generic.List<object>();
				var sfvw = spnSignedBy.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			
				foreach (var sEV in sfvw.Values)
				{
					sentenceValues.Add(new
					{
						placeHolder = string.Empty,
						value = sEV.HasValue ? sEV.Value : string.Empty
					});
				}
				spnSignedBy.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				
			}

			return spnSignedBy;
		}
		
		/// <summary>
		/// The base version returns null for any parameter, so signer cells show no name unless a
		/// derived controller overrides this.
		/// </summary>
		protected virtual string GetUser(object parameter0) { return null; }
		
		#endregion
		#endregion
		#region Methods to Initialize entire Form

		#endregion
		#endregion
	}
}
