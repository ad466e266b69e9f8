/*
 * Builds parts of the document display screen as view elements. The first part is a per-row
 * content zone that loads community signature details for one signature. The second is the
 * document usage section: a field set holding a table whose single cell holds a div and a grid
 * bound to Model.DocumentUsageList. The chain is entered at the field set method and walks down to
 * the grid, with each level storing its element in a field and linking child and parent both ways.
 * The grid turns each OwnerModelValueNode into a row with owner type, reference and a hidden URI
 * column.
 */
#pragma warning disable
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Contracts = AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using SC = Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    
    /// <summary>
    /// Builds the document usage part of the display screen as a chain: field set, table, row,
    /// cell, div, grid. Each Initialize method creates its element once, then builds and attaches
    /// its child.
    /// </summary>
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        /// <summary>
        /// This is the parent cell of the usage field set. These methods only read it, so it must
        /// be set before InitializeCTC1DocumentUsageFieldSetElement runs, or the field set gets a
        /// null parent.
        /// </summary>
        protected MVCViewTableCell _tdCTC1;
        /// <summary>
        /// Each field below caches one element of the chain; a non-null value stops the matching
        /// Initialize method from building it again.
        /// </summary>
        protected MVCViewFieldSet _tdCTC1FdsDocumentUsageFieldSet;
        protected MVCViewTable _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable;
        protected MVCViewTableRow _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0;
        protected MVCViewTableCell _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1;
        protected MVCViewDiv _divDocumentUsageMax;
        protected MVCViewGrid _grdDocumentUsageGrid;

        /// <summary>
        /// Unlike the chain methods, this builds a new zone on every call and caches nothing. The
        /// zone shows only when Model.InCommunity is true; a null or false value hides it. It calls
        /// GetSignatureDetailFullForCommunity with the signature's Id, is4Community set to true,
        /// both process codes, and the current user's language and culture.
        /// </summary>
        public virtual MVCViewContentZone InitializeSignaturesGridFileDetailTableSignatureRow1Cell1SignatureCommunityElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
				
			// Builds the per-row zone that loads community signature details; the row index in the
			// Id keeps each row's zone distinct, so row 2 yields
			// "grdSignaturesGrid_tdFileDetail_tblTableSignature_2_trRow1_tdCell1_ctzSignatureCommunity".
			MVCViewContentZone _grdSignaturesGridTdFileDetailTblTableSignatureTrRow1Tdcell1Ctzcsignaturecommunity = new MVCViewContentZone()
			{
				Controller = this,
				Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}_trRow1_tdCell1_ctzSignatureCommunity", rowIdxSignaturesGrid),
				IsVisible = new DelegateValueWrapper<Boolean?>(() =>{ return Model.InCommunity.HasValue && Equals(Model.InCommunity.Value.Value, true); }),
				ParentElement = parent,
				Mode = ContentZoneModeEnum.Action,
				MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
				ActionName = "GetSignatureDetailFullForCommunity",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument()
					{
						Name = "signatureId",
						Value = item.Value.Id,
					},
					new MVCViewArgument()
					{
						Name = "is4Community",
						Value = new BooleanValueWrapper(true),
					},
					new MVCViewArgument()
					{
						Name = "processCodeBuyer",
						Value = Model.ProcessCodeBuyer,
					},
					new MVCViewArgument()
					{
						Name = "processCodeSupplier",
						Value = Model.ProcessCodeSupplier,
					},
					new MVCViewArgument()
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage),
					},
					new MVCViewArgument()
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode),
					})
			};
			//controller elements
			this.GetServiceActionConfiguration(
				new string[]{"SignatureDetail.GetSignatureDetailFullForCommunity"},
				_grdSignaturesGridTdFileDetailTblTableSignatureTrRow1Tdcell1Ctzcsignaturecommunity
			);
			return _grdSignaturesGridTdFileDetailTblTableSignatureTrRow1Tdcell1Ctzcsignaturecommunity;
		}

		/// <summary>
		/// Every Initialize method in the chain does nothing when its field is already set, so
		/// repeated calls keep one element and never add a child twice.
		/// </summary>
		public virtual void InitializeCTC1DocumentUsageFieldSetElement()
        {
				
			if(_tdCTC1FdsDocumentUsageFieldSet == null)
            {
				// The field set starts with an empty child collection, which the following steps
				// fill with the table.
				_tdCTC1FdsDocumentUsageFieldSet = new MVCViewFieldSet()
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentUsageFieldSet",
					ParentElement = _tdCTC1,
					SentenceCode = "CommonLibrary.Documents.DocumentDisplay.swDocumentUsage",
					Legend = new StringValueWrapper("Document is being used on"),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The child must be built before the Add on the next line, or a null element would
				// be added.
				this.InitializeCTC1DocumentUsageFieldSetDocumentUsageTableElement();
				_tdCTC1FdsDocumentUsageFieldSet.ChildElements.Add(_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable);
			}
		}

		public virtual void InitializeCTC1DocumentUsageFieldSetDocumentUsageTableElement()
        {
				
			if(_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable == null)
            {
				// The table's only child is row 0, built and attached in the same order as the
				// field set's table.
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentUsageFieldSet_tblDocumentUsageTable",
					CssClass = "Form",
					ParentElement = _tdCTC1FdsDocumentUsageFieldSet,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				this.InitializeCTC1DocumentUsageFieldSetDocumentUsageTableRow0Element();
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable.ChildElements.Add(_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0);
			}
		}

		public virtual void InitializeCTC1DocumentUsageFieldSetDocumentUsageTableRow0Element()
        {
				
			if(_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0 == null)
            {
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentUsageFieldSet_tblDocumentUsageTable_trRow0",
					ParentElement = _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable,
					Cells = new MVCViewTableCellCollection()
				};
				// A row keeps its cells in Cells rather than ChildElements, so the cell is added
				// there.
				this.InitializeCTC1DocumentUsageFieldSetDocumentUsageTableRow0Cell1Element();
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0.Cells.Add(_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1);
			}
		}

		public virtual void InitializeCTC1DocumentUsageFieldSetDocumentUsageTableRow0Cell1Element()
        {
				
			if(_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1 == null)
            {
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentUsageFieldSet_tblDocumentUsageTable_trRow0_tdCell1",
					ParentElement = _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ColumnSpan = new IntValueWrapper(3)
				};
				this.InitializeDocumentUsageMaxElement();
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1.ChildElements.Add(_divDocumentUsageMax);
				// ColumnSpan is 3 both in the initializer and here, so the cell spans three
				// columns either way.
				_tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		public virtual void InitializeDocumentUsageMaxElement()
        {
				
			if(_divDocumentUsageMax == null)
            {
				// The div sits between the cell and the grid, and the grid is its only child.
				_divDocumentUsageMax = new MVCViewDiv()
				{
					Controller = this,
					Id = "divDocumentUsageMax",
					ParentElement = _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				this.InitializeDocumentUsageGridElement();
				// The grid is the last link of the chain; its method builds the headers and the
				// row creator.
				_divDocumentUsageMax.ChildElements.Add(_grdDocumentUsageGrid);
			}
		}

		public virtual void InitializeDocumentUsageGridElement()
        {
				
			if(_grdDocumentUsageGrid == null)
            {
				// One empty wrapper instance is shared by HelpText and Title, so a change to it
				// affects both.
				StringValueWrapper sentenceCodeWrapper = new StringValueWrapper("");
				// ValueNode reads Model.DocumentUsageList each time it is called, unlike the
				// RowCreator below. IsSelectable set to false builds the grid without row
				// selection.
				_grdDocumentUsageGrid = new MVCViewGrid("CommonLibrary.Documents.DocumentDisplay.grdDocumentUsageGrid")
				{
					Controller = this,
					Id = "grdDocumentUsageGrid",
					ValueNode = () =>{ return this.Model.DocumentUsageList; },
					ParentElement = _divDocumentUsageMax,
					HelpText = sentenceCodeWrapper,
					Title = sentenceCodeWrapper,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
				};
				// The header Ids here must equal the HeaderId of each row column below, which is
				// how cells are matched to headers.
				var _grdDocumentUsageGridthOwnerTypeCol = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentDisplay.tdOwnerTypeColP2Gen@")
				{
					Id = "grdDocumentUsageGrid_thOwnerTypeCol",
					Text = new StringValueWrapper("Owner Type"),
					DisplayOrderBy = false
				};
				// Headers are added in display order: owner type, reference, URI.
				_grdDocumentUsageGrid.HeaderColumns.Add(_grdDocumentUsageGridthOwnerTypeCol);
				var _grdDocumentUsageGridthReferenceCol = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentDisplay.tdReferenceColP2Gen@")
				{
					Id = "grdDocumentUsageGrid_thReferenceCol",
					Text = new StringValueWrapper("Reference"),
					DisplayOrderBy = false
				};
				_grdDocumentUsageGrid.HeaderColumns.Add(_grdDocumentUsageGridthReferenceCol);
				// The URI header is always hidden by a delegate that returns false, yet the column
				// is still built so every row keeps three columns in header order.
				var _grdDocumentUsageGridthURICol = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentDisplay.tdURIColP2Gen@")
				{
					Id = "grdDocumentUsageGrid_thURICol",
					Text = new StringValueWrapper("URI"),
					IsVisible = new DelegateValueWrapper<Boolean?>(() =>{ return false; }),
					DisplayOrderBy = false
				};
				_grdDocumentUsageGrid.HeaderColumns.Add(_grdDocumentUsageGridthURICol);
				// Called once per item of DocumentUsageList with its row index; each row adds
				// owner type, reference and URI columns in the same order as the headers.
				MVCViewGridRowCreator<OwnerModelValueNode> rowCreator = new MVCViewGridRowCreator<OwnerModelValueNode>((rowIdxDocumentUsageGrid, item) =>
				{
					// Rows share the grid's IsVisible wrapper, so hiding the grid hides every row
					// with it.
					MVCViewGridRow _tdtrDocumentUsageGridTrRow = new MVCViewGridRow(_grdDocumentUsageGrid, rowIdxDocumentUsageGrid)
					{
						Controller = this,
						IsVisible = _grdDocumentUsageGrid.IsVisible
					};
					// Cell Ids carry no row index, so every row repeats the same three Ids; only
					// the zone at the top of this file puts the index into its Id.
					var _tddocumentUsageGridtrRowTdOwnerTypeCol = new MVCViewGridColumn(_tdtrDocumentUsageGridTrRow, (string)null)
					{
						Id = "grdDocumentUsageGridtd_thOwnerTypeCol",
						HeaderId = "grdDocumentUsageGrid_thOwnerTypeCol"
					};
					_tdtrDocumentUsageGridTrRow.Columns.Add(_tddocumentUsageGridtrRowTdOwnerTypeCol);
					// Each cell's content comes from an Initialize method that receives the cell,
					// the item and the row index.
					var MVCViewLabelusageGridtdRowOwnerTypeCol = InitializeOwnerTypeColP2GenOwnerTypeElement(_tddocumentUsageGridtrRowTdOwnerTypeCol, item, rowIdxDocumentUsageGrid);
					_tddocumentUsageGridtrRowTdOwnerTypeCol.Elements.Add(MVCViewLabelusageGridtdRowOwnerTypeCol);
					var _tddocumentUsageGridtrRowTdReferenceCol = new MVCViewGridColumn(_tdtrDocumentUsageGridTrRow, (string)null)
					{
						Id = "grdDocumentUsageGridtd_thReferenceCol",
						HeaderId = "grdDocumentUsageGrid_thReferenceCol"
					};
					_tdtrDocumentUsageGridTrRow.Columns.Add(_tddocumentUsageGridtrRowTdReferenceCol);
					var MVCViewLabelusageGridtdRowReferenceCol = InitializeReferenceColP2GenReferenceElement(_tddocumentUsageGridtrRowTdReferenceCol, item, rowIdxDocumentUsageGrid);
					_tddocumentUsageGridtrRowTdReferenceCol.Elements.Add(MVCViewLabelusageGridtdRowReferenceCol);
					var _tddocumentUsageGridtrRowTdURICol = new MVCViewGridColumn(_tdtrDocumentUsageGridTrRow, (string)null)
					{
						Id = "grdDocumentUsageGridtd_thURICol",
						HeaderId = "grdDocumentUsageGrid_thURICol",
						IsVisible = new DelegateValueWrapper<Boolean?>(() =>{ return false; })
					};
					_tdtrDocumentUsageGridTrRow.Columns.Add(_tddocumentUsageGridtrRowTdURICol);
					// The URI cell holds a link, built like the labels, but in a column whose
					// visibility delegate always returns false.
					MVCViewLink linkElementUsageGridTdUriColP3Gen = this.InitializeURIP3GenElement(_tddocumentUsageGridtrRowTdURICol, item, rowIdxDocumentUsageGrid);
					_tddocumentUsageGridtrRowTdURICol.Elements.Add(linkElementUsageGridTdUriColP3Gen);
					return _tdtrDocumentUsageGridTrRow;
				});
				// Model.DocumentUsageList is read at this point; if the model's list is replaced
				// afterwards, rows are still made from this instance.
				_grdDocumentUsageGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OwnerModelValueNode, OwnerModel>(Model.DocumentUsageList, rowCreator);
				// The node id is only set for a list that exists and is enabled; a null or
				// disabled list keeps whatever NodeId it had.
				if(!object.ReferenceEquals(this.Model.DocumentUsageList, null) && this.Model.DocumentUsageList.IsEnabled)
				{
					// The identifier wraps the same list instance that the RowCreator captured
					// above.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.DocumentUsageList);
					// The name ties the value node to the grid, and matches the grid Id
					// "grdDocumentUsageGrid".
					identifier.Name = "grdDocumentUsageGrid";
					this.Model.DocumentUsageList.NodeId = identifier;
				}
			}
		}
	}
}
#pragma warning restore
