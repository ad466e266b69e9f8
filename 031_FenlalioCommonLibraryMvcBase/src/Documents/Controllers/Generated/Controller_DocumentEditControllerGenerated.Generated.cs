/*
 * Builds, on first request, the controller's view-element tree for part of a document edit page: a
 * signature table row that holds an upload applet, and a fieldset whose table holds a grid listing
 * where the document is used. Each Initialize method creates its element only while the backing
 * field is null. It sets the element's Controller and ParentElement, then calls its children's
 * initializers and adds the finished children to its own collection, so calling one parent method
 * builds the whole subtree beneath it. The protected fields are the state shared between these
 * methods: a child reads its parent's field when it is created. The grid's rows come from a row
 * creator that turns each item of Model.DocumentUsageList into three columns.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
	{
		/// <summary>
		/// Read as the ParentElement of the usage fieldset but never assigned by these
		/// initializers, so it must already hold the containing cell when
		/// InitializeCTC1DocumentUsageFieldSetElement runs; otherwise the fieldset's parent is
		/// null.
		/// </summary>
		protected MVCViewTableCell _tdCTC1;
		/// <summary>
		/// Same rule as _tdCTC1: this table is only read here, as the parent of row 2, and must be
		/// set before that row is initialized.
		/// </summary>
		protected MVCViewTable _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable;
		protected MVCViewTableRow _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2;
		protected MVCViewTableCell _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell1;
		protected MVCViewTableCell _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell2;
		/// <summary>
		/// The applet lives inside the second cell of row 2; its field is filled by
		/// InitializesignAndUploadAppletElement and then added to that cell's children.
		/// </summary>
		protected MVCViewSignAndUploadApplet _suappsignAndUploadApplet;
		protected MVCViewTableCell _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell3;
		protected MVCViewFieldSet _tdCTC1FdsDocumentUsageFieldSet;
		protected MVCViewTable _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable;
		protected MVCViewTableRow _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0;
		protected MVCViewTableCell _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1;
		protected MVCViewDiv _divDocumentUsageMax;
		protected MVCViewGrid _grdDocumentUsageGrid;
		/// <summary>
		/// Builds row 2 and its three cells in the order Label, Field, Validation; cells are added
		/// in exactly that order, which is the order they appear in the row.
		/// </summary>
		public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow2Element()
		{
			// The null check makes the method idempotent: a second call neither rebuilds the row
			// nor re-adds its cells.
			if ((_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2 == null))
			{
				_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow2",
					ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable
				};
				// The collection is created before any cell initializer runs, because each Add
				// below needs it; the cells themselves set their ParentElement from the row field
				// assigned just above.
				_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow2Cell1Element();
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell1);
				this.InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow2Cell2Element();
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell2);
				this.InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow2Cell3Element();
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell3);
			}
		}
		/// <summary>
		/// Label cell with no children; if it already exists it is left untouched.
		/// </summary>
		public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow2Cell1Element()
		{
			if ((_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell1 == null))
			{
				_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2
				};
			}
		}
		/// <summary>
		/// The middle "Field" cell is the only cell in row 2 with child elements: it hosts the
		/// sign-and-upload applet.
		/// </summary>
		public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow2Cell2Element()
		{
			if ((_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell2 == null))
			{
				_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2
				};
				// Creating the child collection before calling the applet initializer matters
				// because that initializer reads this cell's field as the applet's parent, and the
				// Add on the next lines needs the collection.
				_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializesignAndUploadAppletElement();
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell2.ChildElements.Add(this._suappsignAndUploadApplet);
			}
		}
		/// <summary>
		/// Can be called on its own, but if the second cell does not exist yet, the applet is
		/// created with a null ParentElement, since the parent is read at creation time.
		/// </summary>
		public virtual void InitializesignAndUploadAppletElement()
		{
			if ((_suappsignAndUploadApplet == null))
			{
				_suappsignAndUploadApplet = new MVCViewSignAndUploadApplet
				{
					Controller = this,
					Id = "suappsignAndUploadApplet",
					ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell2
				};
			}
		}
		/// <summary>
		/// Validation cell, third in row 2, with no children.
		/// </summary>
		public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow2Cell3Element()
		{
			if ((_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell3 == null))
			{
				_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2TdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow2
				};
			}
		}
		/// <summary>
		/// Entry point for the usage section: fieldset, then table, then row 0, cell 1, the div,
		/// and finally the grid, each built by the next initializer down.
		/// </summary>
		public virtual void InitializeCTC1DocumentUsageFieldSetElement()
		{
			if ((_tdCTC1FdsDocumentUsageFieldSet == null))
			{
				_tdCTC1FdsDocumentUsageFieldSet = new MVCViewFieldSet
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentUsageFieldSet",
					ParentElement = _tdCTC1,
					SentenceCode = "CommonLibrary.Documents.DocumentEdit.swDocumentUsage"
				};
				// The legend is set to fixed English text; SentenceCode is assigned alongside it
				// on the fieldset.
				_tdCTC1FdsDocumentUsageFieldSet.Legend = new StringValueWrapper("Document is being used on");
				_tdCTC1FdsDocumentUsageFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCTC1DocumentUsageFieldSetDocumentUsageTableElement();
				this._tdCTC1FdsDocumentUsageFieldSet.ChildElements.Add(this._tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable);
			}
		}
		/// <summary>
		/// The table holds its single row in ChildElements rather than in a cell-style collection.
		/// </summary>
		public virtual void InitializeCTC1DocumentUsageFieldSetDocumentUsageTableElement()
		{
			if ((_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable == null))
			{
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable = new MVCViewTable
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentUsageFieldSet_tblDocumentUsageTable",
					CssClass = "Form",
					ParentElement = _tdCTC1FdsDocumentUsageFieldSet
				};
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCTC1DocumentUsageFieldSetDocumentUsageTableRow0Element();
				this._tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable.ChildElements.Add(this._tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0);
			}
		}
		/// <summary>
		/// Row 0 has one cell, added to the row's Cells collection as in the signature row.
		/// </summary>
		public virtual void InitializeCTC1DocumentUsageFieldSetDocumentUsageTableRow0Element()
		{
			if ((_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0 == null))
			{
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentUsageFieldSet_tblDocumentUsageTable_trRow0",
					ParentElement = _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable
				};
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0.Cells = new MVCViewTableCellCollection();
				this.InitializeCTC1DocumentUsageFieldSetDocumentUsageTableRow0Cell1Element();
				this._tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0.Cells.Add(this._tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1);
			}
		}
		/// <summary>
		/// The single cell spans three columns, so it covers the width a three-cell row would take.
		/// </summary>
		public virtual void InitializeCTC1DocumentUsageFieldSetDocumentUsageTableRow0Cell1Element()
		{
			if ((_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1 == null))
			{
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentUsageFieldSet_tblDocumentUsageTable_trRow0_tdCell1",
					ParentElement = _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0,
					ColumnSpan = new IntValueWrapper(3)
				};
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDocumentUsageMaxElement();
				this._tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1.ChildElements.Add(this._divDocumentUsageMax);
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		/// <summary>
		/// The div exists only to wrap the grid inside the spanning cell.
		/// </summary>
		public virtual void InitializeDocumentUsageMaxElement()
		{
			if ((_divDocumentUsageMax == null))
			{
				_divDocumentUsageMax = new MVCViewDiv
				{
					Controller = this,
					Id = "divDocumentUsageMax",
					ParentElement = _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1
				};
				_divDocumentUsageMax.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDocumentUsageGridElement();
				this._divDocumentUsageMax.ChildElements.Add(this._grdDocumentUsageGrid);
			}
		}
		/// <summary>
		/// Builds the grid, its three header columns and the row creator, then tags the model list
		/// with a node identifier when the list is usable.
		/// </summary>
		public virtual void InitializeDocumentUsageGridElement()
		{
			if ((_grdDocumentUsageGrid == null))
			{
				// One wrapper instance is shared by HelpText and Title.
				var defaultSentenceCodeStringWrapper  = new StringValueWrapper("");
				var localController = this;
				// ValueNode is a lambda, so Model.DocumentUsageList is read each time the grid
				// asks for its value, not captured here.
				_grdDocumentUsageGrid = new MVCViewGrid("CommonLibrary.Documents.DocumentEdit.grdDocumentUsageGrid"){
					Controller = this,
					Id = "grdDocumentUsageGrid",
					ValueNode = (() => Model.DocumentUsageList),
					ParentElement = _divDocumentUsageMax,
					HelpText = defaultSentenceCodeStringWrapper,
					Title = defaultSentenceCodeStringWrapper,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
				};
				{
					// Header columns are added in the order Owner Type, Reference, URI; the row
					// creator below uses matching HeaderId values, so each body column is tied to
					// its header by Id.
					var headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentEdit.tdOwnerTypeColP2Gen@")
					{
						Id = "grdDocumentUsageGrid_thOwnerTypeCol"
					};
					headerColumn.Text = new StringValueWrapper("Owner Type");
					headerColumn.DisplayOrderBy = false;
					_grdDocumentUsageGrid.HeaderColumns.Add(headerColumn);
				}
				{
					var headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentEdit.tdReferenceColP2Gen@")
					{
						Id = "grdDocumentUsageGrid_thReferenceCol"
					};
					headerColumn.Text = new StringValueWrapper("Reference");
					headerColumn.DisplayOrderBy = false;
					_grdDocumentUsageGrid.HeaderColumns.Add(headerColumn);
				}
				{
					var headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentEdit.tdURIColP2Gen@")
					{
						Id = "grdDocumentUsageGrid_thURICol"
					};
					headerColumn.Text = new StringValueWrapper("URI");
					// The URI header is always hidden because its delegate returns false; the
					// matching body column gets the same delegate, so header and cells stay in
					// step.
					headerColumn.IsVisible = (new DelegateValueWrapper<bool?>(() => false));
					headerColumn.DisplayOrderBy = false;
					_grdDocumentUsageGrid.HeaderColumns.Add(headerColumn);
				}
				// Called once per list item with the row index and the item's value node; every
				// row gets three columns, each filled by a per-column initializer that receives
				// the column, the item and the index.
				var rowCreator = new MVCViewGridRowCreator<OwnerModelValueNode>((rowIdxDocumentUsageGrid, item) =>
				{
					var row = new MVCViewGridRow(_grdDocumentUsageGrid, rowIdxDocumentUsageGrid){
						Controller = this
					};
					// Each row copies the grid's IsVisible wrapper as it stands when the row is
					// created.
					row.IsVisible = _grdDocumentUsageGrid.IsVisible;
					{
						var column = new MVCViewGridColumn(row){
							Id = "grdDocumentUsageGridtd_thOwnerTypeCol",
							HeaderId = "grdDocumentUsageGrid_thOwnerTypeCol"
						};
						row.Columns.Add(column);
						var element = InitializeOwnerTypeColP2GenOwnerTypeElement(column, item, rowIdxDocumentUsageGrid);
						column.Elements.Add(element);
					}
					{
						var column = new MVCViewGridColumn(row){
							Id = "grdDocumentUsageGridtd_thReferenceCol",
							HeaderId = "grdDocumentUsageGrid_thReferenceCol"
						};
						row.Columns.Add(column);
						var element = InitializeReferenceColP2GenReferenceElement(column, item, rowIdxDocumentUsageGrid);
						column.Elements.Add(element);
					}
					{
						// Hidden the same way as its header, so the URI value is built for each
						// row but not shown.
						var column = new MVCViewGridColumn(row){
							Id = "grdDocumentUsageGridtd_thURICol",
							HeaderId = "grdDocumentUsageGrid_thURICol",
							IsVisible = (new DelegateValueWrapper<bool?>(() => false))
						};
						row.Columns.Add(column);
						var element = InitializeURIP3GenElement(column, item, rowIdxDocumentUsageGrid);
						column.Elements.Add(element);
					}
					return row;
				});
				// Unlike ValueNode, this passes the list reference as it is right now, so the rows
				// follow the list held by the model at initialization time.
				_grdDocumentUsageGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OwnerModelValueNode, OwnerModel>(base.Model.DocumentUsageList, rowCreator);
				// The node identifier is set only when the list exists and is enabled; a null or
				// disabled list keeps whatever NodeId it had, and the grid is still built.
				if (((object.ReferenceEquals(base.Model.DocumentUsageList, null) == false) 
						&& base.Model.DocumentUsageList.IsEnabled))
				{
					var nodeId = new MVCViewElementNodeIdentifier(base.Model.DocumentUsageList);
					nodeId.Name = "grdDocumentUsageGrid";
					base.Model.DocumentUsageList.NodeId = nodeId;
				}
			}
		}
	}
}
