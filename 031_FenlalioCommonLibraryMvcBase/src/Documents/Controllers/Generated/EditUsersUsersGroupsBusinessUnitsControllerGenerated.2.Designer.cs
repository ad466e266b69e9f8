namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{

    using System.Collections.Generic;


    using Fenlalio.CommonLibrary.MvcBase.Controllers;

    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    using Fenlalio.CommonLibrary.MvcBase.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


    using System;

    using Fenlalio.CommonLibrary.MvcLib.Models;





    using Fenlalio.CommonLibrary.MvcLib.TreeModel;



    using System.Security.Cryptography.X509Certificates;


	using Fenlalio.CommonLibrary.Services.Contracts;





	
    /// <summary>
    /// Class that represents EditUsersUsersGroupsBusinessUnitsControllerGenerated. This class is generated.
    /// </summary>
    public abstract partial class EditUsersUsersGroupsBusinessUnitsControllerGenerated : 
        AlneDexMVCControllerBase<EditUsersUsersGroupsBusinessUnitsModel>
    {

		#region AddUsersElements

        /// <summary>
        /// Initializes AddUsers element
        /// </summary>
        public virtual void InitializeAddUsersElement()
        {
			if (_btnAddUsers == null) 
			{
                StringValueWrapper _btnAddUsersText = new StringValueWrapper(@"Add Users");
                _btnAddUsers = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.btnAddUsers")
                {
                    Controller = this, 
                    Id = @"btnAddUsers", 
                    CssClass = @"btn btn-secondary btn-sm FloatRight", 
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1, 
                    HelpText = _btnAddUsersText, 
                    Title = _btnAddUsersText, 
                    Text = _btnAddUsersText, 
                };
                if (_btnAddUsers.Text is MvcLib.Expressions.StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    MvcLib.Expressions.StringFormatValueWrapper sentence = (_btnAddUsers.Text as MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (MvcLib.Expressions.IValueWrapper<string> value in sentence.Values) { 
                         values.Add(new {key=string.Empty, value=value.HasValue?value.Value:string.Empty});
                    }
                    (_btnAddUsers as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement).Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                (_btnAddUsers as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement).OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
					ModalDialogId = "AddUsers", 
					DialogHeight = 450, 
					ScrollBar = false, 
					EscClose = false, 
					ModalClose = false, 
					ShowTitle = true, 
					IframeScrollBar = true, 
					AreaName = AREA_NAME, 
					ControllerName = @"AddUsers", 
					ActionName = @"Index", 
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
							Name = "codesToExclude", 
							Value = this.Model.UserEntriesCodesToExclude, 
                        }, 
					}), 
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EditUsersUsersGroupsBusinessUnits", "RefreshUsers", false), 
                });
				GetServiceActionConfiguration(new List<string> {
					"AddUsers.Index"
				}, _btnAddUsers);
			}
        }

		#endregion AddUsersElements

		#region RenderElements

        #region tblRenderElement_Rows_Children

        #region row1_tblMainTable_Children


        #region Filler1Elements

        /// <summary>
        /// Initializes tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller1 element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableFiller1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrFiller1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
				InitializeRenderElementRow1Cell1MainTableFiller1Cell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrFiller1TdCell1);
            }
        }

        /// <summary>
        /// Initializes tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller1_tdCell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableFiller1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrFiller1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller1_tdCell1",
                    CssClass = "HeightPixel15",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1,
                };
            }
        }

		#endregion Filler1Elements

		#region UsersGroupsRowElements

        /// <summary>
        /// Initializes tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersGroupsRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
				InitializeRenderElementRow1Cell1MainTableUsersGroupsRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow_tdCell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersGroupsRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRow,
                };
                ((MvcLib.ViewElements.MVCViewCompositeElement<MvcLib.ViewElements.MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();
            
                InitializeRenderElementRow1Cell1MainTableUsersGroupsRowCell1UsersGroupsTableElement();
                ((MvcLib.ViewElements.MVCViewCompositeElement<MvcLib.ViewElements.MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1)).ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTable);
            }
        }

        /// <summary>
        /// Initializes tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow_tdCell1_tblUsersGroupsTable element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersGroupsRowCell1UsersGroupsTableElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTable == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow_tdCell1_tblUsersGroupsTable",
                    CssClass = "FullWidth",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1,
                 };
                ((MvcLib.ViewElements.MVCViewCompositeElement<MvcLib.ViewElements.MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTable)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();
            
                InitializeRenderElementRow1Cell1MainTableUsersGroupsRowCell1UsersGroupsTableUsersGroupsRow2Element();
                ((MvcLib.ViewElements.MVCViewCompositeElement<MvcLib.ViewElements.MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTable)).ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2);
            }
        }

        /// <summary>
        /// Initializes tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow_tdCell1_tblUsersGroupsTable_trUsersGroupsRow2 element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersGroupsRowCell1UsersGroupsTableUsersGroupsRow2Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow_tdCell1_tblUsersGroupsTable_trUsersGroupsRow2",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTable,
                };
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
				InitializeRenderElementRow1Cell1MainTableUsersGroupsRowCell1UsersGroupsTableUsersGroupsRow2Cell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow_tdCell1_tblUsersGroupsTable_trUsersGroupsRow2_tdCell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersGroupsRowCell1UsersGroupsTableUsersGroupsRow2Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersGroupsRow_tdCell1_tblUsersGroupsTable_trUsersGroupsRow2_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2,
                };
                ((MvcLib.ViewElements.MVCViewCompositeElement<MvcLib.ViewElements.MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();
            
                InitializeUsersGroupsGridElement();
                ((MvcLib.ViewElements.MVCViewCompositeElement<MvcLib.ViewElements.MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1)).ChildElements.Add(_grdUsersGroupsGrid);
                InitializeAddUsersGroupsElement();
                ((MvcLib.ViewElements.MVCViewCompositeElement<MvcLib.ViewElements.MVCViewElement>)(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1)).ChildElements.Add(_btnAddUsersGroups);
            }
        }

        /// <summary>
        /// Initializes grdUsersGroupsGrid element
        /// </summary>
        public virtual void InitializeUsersGroupsGridElement()
        {
            if (_grdUsersGroupsGrid == null)
            {
                StringValueWrapper _grdUsersGroupsGridText = new StringValueWrapper("");
                _grdUsersGroupsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.grdUsersGroupsGrid")
                {
                    Controller = this,
                    Id = "grdUsersGroupsGrid",
					ValueNode = () => this.Model.UsersGroupEntries,
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1,
                    HelpText = _grdUsersGroupsGridText,
                    Title = _grdUsersGroupsGridText,
                    TableCssClass = @"FenlalioGrid",
                    IsSelectable = false,
                };
					MVCViewGridHeaderColumn _grdUsersGroupsGridThUsersGroupsGridCol1 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.tdUsersGroupsGridCol1@") {
						Id = "grdUsersGroupsGrid_thUsersGroupsGridCol1",
						Text = new StringValueWrapper("Name"),
						DisplayOrderBy = false,
						Width = new System.Web.UI.WebControls.Unit(@"35%"),
					};
					_grdUsersGroupsGrid.HeaderColumns.Add(_grdUsersGroupsGridThUsersGroupsGridCol1);
					MVCViewGridHeaderColumn _grdUsersGroupsGridThUsersGroupsGridCol2 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.tdUsersGroupsGridCol2@") {
						Id = "grdUsersGroupsGrid_thUsersGroupsGridCol2",
						Text = new StringValueWrapper("Description"),
						DisplayOrderBy = false,
						Width = new System.Web.UI.WebControls.Unit(@"60%"),
					};
					_grdUsersGroupsGrid.HeaderColumns.Add(_grdUsersGroupsGridThUsersGroupsGridCol2);
					MVCViewGridHeaderColumn _grdUsersGroupsGridThUsersGroupsGridCol3 = new MVCViewGridHeaderColumn(null) {
						Id = "grdUsersGroupsGrid_thUsersGroupsGridCol3",
						Text = new StringValueWrapper(string.Empty),
						DisplayOrderBy = false,
						Width = new System.Web.UI.WebControls.Unit(@"5%"),
					};
					_grdUsersGroupsGrid.HeaderColumns.Add(_grdUsersGroupsGridThUsersGroupsGridCol3);
					MVCViewGridRowCreator<UsersGroupEntryModelValueNode> usersGroupEntriesRowCreator = new MVCViewGridRowCreator<UsersGroupEntryModelValueNode>((Int32 rowIdxUsersGroupsGrid, UsersGroupEntryModelValueNode item) => {
						MVCViewGridRow grdUsersGroupsGridCurrentRow = new MVCViewGridRow(_grdUsersGroupsGrid, rowIdxUsersGroupsGrid, null) {
							Controller = this,
						};
						grdUsersGroupsGridCurrentRow.IsVisible = _grdUsersGroupsGrid.IsVisible;
						MVCViewGridColumn _grdUsersGroupsGridtdThUsersGroupsGridCol1 = new MVCViewGridColumn(grdUsersGroupsGridCurrentRow, null) {
							Id = "grdUsersGroupsGridtd_thUsersGroupsGridCol1",
							HeaderId = "grdUsersGroupsGrid_thUsersGroupsGridCol1",
							Width = new System.Web.UI.WebControls.Unit(@"35%"),
						};
						grdUsersGroupsGridCurrentRow.Columns.Add(_grdUsersGroupsGridtdThUsersGroupsGridCol1);
						MVCViewSpan spanUsersGroupsGridCol1 = InitializeUsersGroupsGridCol1SpanElement(_grdUsersGroupsGridtdThUsersGroupsGridCol1, item, rowIdxUsersGroupsGrid);
						_grdUsersGroupsGridtdThUsersGroupsGridCol1.Elements.Add(spanUsersGroupsGridCol1);
						MVCViewGridColumn _grdUsersGroupsGridtdThUsersGroupsGridCol2 = new MVCViewGridColumn(grdUsersGroupsGridCurrentRow, null) {
							Id = "grdUsersGroupsGridtd_thUsersGroupsGridCol2",
							HeaderId = "grdUsersGroupsGrid_thUsersGroupsGridCol2",
							Width = new System.Web.UI.WebControls.Unit(@"60%"),
						};
						grdUsersGroupsGridCurrentRow.Columns.Add(_grdUsersGroupsGridtdThUsersGroupsGridCol2);
						MVCViewSpan spanUsersGroupsGridCol2 = InitializeUsersGroupsGridCol2SpanElement(_grdUsersGroupsGridtdThUsersGroupsGridCol2, item, rowIdxUsersGroupsGrid);
						_grdUsersGroupsGridtdThUsersGroupsGridCol2.Elements.Add(spanUsersGroupsGridCol2);
						MVCViewGridColumn _grdUsersGroupsGridtdThUsersGroupsGridCol3 = new MVCViewGridColumn(grdUsersGroupsGridCurrentRow, null) {
							Id = "grdUsersGroupsGridtd_thUsersGroupsGridCol3",
							HeaderId = "grdUsersGroupsGrid_thUsersGroupsGridCol3",
							Width = new System.Web.UI.WebControls.Unit(@"5%"),
						};
						grdUsersGroupsGridCurrentRow.Columns.Add(_grdUsersGroupsGridtdThUsersGroupsGridCol3);
						MVCViewDiv spanUsersGroupsGridCol3 = InitializeUsersGroupsGridCol3Element(_grdUsersGroupsGridtdThUsersGroupsGridCol3, item, rowIdxUsersGroupsGrid);
						_grdUsersGroupsGridtdThUsersGroupsGridCol3.Elements.Add(spanUsersGroupsGridCol3);
						return grdUsersGroupsGridCurrentRow;
					});
					_grdUsersGroupsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<UsersGroupEntryModelValueNode, UsersGroupEntryModel>(this.Model.UsersGroupEntries, usersGroupEntriesRowCreator);
					if (!ReferenceEquals(this.Model.UsersGroupEntries, null) && this.Model.UsersGroupEntries.IsEnabled){
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _UsersGroupEntriesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UsersGroupEntries);
						_UsersGroupEntriesId.Name = "grdUsersGroupsGrid";
						this.Model.UsersGroupEntries.NodeId = _UsersGroupEntriesId;
					}
			}
        }

		#endregion UsersGroupsRowElements

		#endregion row1_tblMainTable_Children

		#endregion tblRenderElement_Rows_Children

		#endregion RenderElements
	}
}
