using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class EditUsersUsersGroupsBusinessUnitsControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsModel>
    {
        
        
        
        
        
        
        
        /// <summary>
        /// Initializes the RenderElement->Row1->Cell1->MainTable->UsersRow->Cell1->UsersTable->UsersRow2 element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersRowCell1UsersTableUsersRow2Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2 == null) {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersRow_tdCell1_tblUsersTable_trUsersRow2";
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTable;
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableUsersRowCell1UsersTableUsersRow2Cell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the RenderElement->Row1->Cell1->MainTable->UsersRow->Cell1->UsersTable->UsersRow2->Cell1 element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersRowCell1UsersTableUsersRow2Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1 == null) {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersRow_tdCell1_tblUsersTable_trUsersRow2_tdCell1";
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2;
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeUsersGridElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1.ChildElements.Add(_grdUsersGrid);
                this.InitializeAddUsersElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1.ChildElements.Add(_btnAddUsers);
            }
        }
        
        /// <summary>
        /// Initializes the Grid grdUsers element.
        /// </summary>
        public virtual void InitializeUsersGridElement()
        {
            if (_grdUsersGrid == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _valueWrapperHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _grdUsersGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.grdUsersGrid");
                _grdUsersGrid.Controller = this;
                _grdUsersGrid.Id = "grdUsersGrid";
                _grdUsersGrid.ValueNode = (() => (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(Model.UserEntries));
                _grdUsersGrid.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1;
                _grdUsersGrid.HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)_valueWrapperHelp;
                _grdUsersGrid.Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)_valueWrapperHelp;
                _grdUsersGrid.TableCssClass = "FenlalioGrid";
                _grdUsersGrid.IsSelectable = false;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn @_grdUsersGridheadertdUsersGridCol1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.tdUsersGridCol1@");
                @_grdUsersGridheadertdUsersGridCol1.Id = "grdUsersGrid_thUsersGridCol1";
                @_grdUsersGridheadertdUsersGridCol1.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                @_grdUsersGridheadertdUsersGridCol1.DisplayOrderBy = false;
                @_grdUsersGridheadertdUsersGridCol1.Width = new System.Web.UI.WebControls.Unit(35F, System.Web.UI.WebControls.UnitType.Percentage);
                _grdUsersGrid.HeaderColumns.Add(@_grdUsersGridheadertdUsersGridCol1);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn @_grdUsersGridheadertdUsersGridCol2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.tdUsersGridCol2@");
                @_grdUsersGridheadertdUsersGridCol2.Id = "grdUsersGrid_thUsersGridCol2";
                @_grdUsersGridheadertdUsersGridCol2.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Email Address");
                @_grdUsersGridheadertdUsersGridCol2.DisplayOrderBy = false;
                @_grdUsersGridheadertdUsersGridCol2.Width = new System.Web.UI.WebControls.Unit(60F, System.Web.UI.WebControls.UnitType.Percentage);
                _grdUsersGrid.HeaderColumns.Add(@_grdUsersGridheadertdUsersGridCol2);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn @_grdUsersGridheadertdUsersGridCol3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn((string)null);
                @_grdUsersGridheadertdUsersGridCol3.Id = "grdUsersGrid_thUsersGridCol3";
                @_grdUsersGridheadertdUsersGridCol3.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                @_grdUsersGridheadertdUsersGridCol3.DisplayOrderBy = false;
                @_grdUsersGridheadertdUsersGridCol3.Width = new System.Web.UI.WebControls.Unit(5F, System.Web.UI.WebControls.UnitType.Percentage);
                _grdUsersGrid.HeaderColumns.Add(@_grdUsersGridheadertdUsersGridCol3);
                Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserEntryModelValueNode> rowCreatorMethods = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserEntryModelValueNode>((rowIdxUsersGrid, item) =>
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow createdRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdUsersGrid, rowIdxUsersGrid);
                    createdRow.Controller = this;
                    createdRow.IsVisible = _grdUsersGrid.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn @_createdRowtdUsersGridtdUsersGridCol1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(createdRow);
                    @_createdRowtdUsersGridtdUsersGridCol1.Id = "grdUsersGridtd_thUsersGridCol1";
                    @_createdRowtdUsersGridtdUsersGridCol1.HeaderId = "grdUsersGrid_thUsersGridCol1";
                    @_createdRowtdUsersGridtdUsersGridCol1.Width = new System.Web.UI.WebControls.Unit(35F, System.Web.UI.WebControls.UnitType.Percentage);
                    createdRow.Columns.Add(@_createdRowtdUsersGridtdUsersGridCol1);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan @usersGridCol1Span = InitializeUsersGridCol1SpanElement(@_createdRowtdUsersGridtdUsersGridCol1, item, rowIdxUsersGrid);
                    @_createdRowtdUsersGridtdUsersGridCol1.Elements.Add(@usersGridCol1Span);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn @_createdRowtdUsersGridtdUsersGridCol2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(createdRow);
                    @_createdRowtdUsersGridtdUsersGridCol2.Id = "grdUsersGridtd_thUsersGridCol2";
                    @_createdRowtdUsersGridtdUsersGridCol2.HeaderId = "grdUsersGrid_thUsersGridCol2";
                    @_createdRowtdUsersGridtdUsersGridCol2.Width = new System.Web.UI.WebControls.Unit(60F, System.Web.UI.WebControls.UnitType.Percentage);
                    createdRow.Columns.Add(@_createdRowtdUsersGridtdUsersGridCol2);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan @usersGridCol2Span = InitializeUsersGridCol2SpanElement(@_createdRowtdUsersGridtdUsersGridCol2, item, rowIdxUsersGrid);
                    @_createdRowtdUsersGridtdUsersGridCol2.Elements.Add(@usersGridCol2Span);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn @_createdRowtdUsersGridtdUsersGridCol3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(createdRow);
                    @_createdRowtdUsersGridtdUsersGridCol3.Id = "grdUsersGridtd_thUsersGridCol3";
                    @_createdRowtdUsersGridtdUsersGridCol3.HeaderId = "grdUsersGrid_thUsersGridCol3";
                    @_createdRowtdUsersGridtdUsersGridCol3.Width = new System.Web.UI.WebControls.Unit(5F, System.Web.UI.WebControls.UnitType.Percentage);
                    createdRow.Columns.Add(@_createdRowtdUsersGridtdUsersGridCol3);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv @usersGridCol3Div = InitializeUsersGridCol3Element(@_createdRowtdUsersGridtdUsersGridCol3, item, rowIdxUsersGrid);
                    @_createdRowtdUsersGridtdUsersGridCol3.Elements.Add(@usersGridCol3Div);
                    return createdRow;
                } );
                _grdUsersGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserEntryModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserEntryModel>(Model.UserEntries, rowCreatorMethods );
                if (!object.ReferenceEquals(Model.UserEntries, null) && Model.UserEntries.IsEnabled) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier @___nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserEntries);
                    @___nodeId.Name = "grdUsersGrid";
                    Model.UserEntries.NodeId = @___nodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the Span spnUsersGridCol1Span, in TdCell td column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeUsersGridCol1SpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement usersGridCol1Column, Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserEntryModelValueNode item, System.Int32 rowIdxUsersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            spnSpan.Controller = this;
            spnSpan.Id = string.Format("spnUsersGridCol1Span_{0}", rowIdxUsersGrid);
            spnSpan.Text = item.HasValue && item.Value.DisplayName.HasValue ? item.Value.DisplayName : null;
            spnSpan.ParentElement = usersGridCol1Column;
            if (spnSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper elementFormattedValue = (spnSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formattableValue in elementFormattedValue.Values) {
                    sentenceValues.Add(new { ModelPath = string.Empty, Value = formattableValue.HasValue ? formattableValue.Value : string.Empty });
                }
                spnSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnSpan;
        }
        
        /// <summary>
        /// Initializes the Span spnUsersGridCol2Span, in TdCell td column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeUsersGridCol2SpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement usersGridCol2Column, Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserEntryModelValueNode item, System.Int32 rowIdxUsersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            spnSpan.Controller = this;
            spnSpan.Id = string.Format("spnUsersGridCol2Span_{0}", rowIdxUsersGrid);
            spnSpan.Text = item.HasValue && item.Value.EmailAddress.HasValue ? item.Value.EmailAddress : null;
            spnSpan.ParentElement = usersGridCol2Column;
            if (spnSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper elementFormattedValue = (spnSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formattableValue in elementFormattedValue.Values) {
                    sentenceValues.Add(new { ModelPath = string.Empty, Value = formattableValue.HasValue ? formattableValue.Value : string.Empty });
                }
                spnSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnSpan;
        }
        
        /// <summary>
        /// Initializes the Div tdUsersGridCol3_div, in TdCell td column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeUsersGridCol3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement usersGridCol3Column, Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserEntryModelValueNode item, System.Int32 rowIdxUsersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _div = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
            _div.Controller = this;
            _div.Id = string.Format("tdUsersGridCol3_div_{0}", rowIdxUsersGrid);
            _div.ParentElement = usersGridCol3Column;
            _div.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage @_imgImgRemoveUserElement = this.InitializeImgRemoveUserElement(_div, item, rowIdxUsersGrid);
            _div.ChildElements.Add(@_imgImgRemoveUserElement);
            return _div;
        }
        
        /// <summary>
        /// Initializes the Image imgImgRemoveUser element, in the Div tdUsersGridCol3_div element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeImgRemoveUserElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserEntryModelValueNode item, System.Int32 rowIdxUsersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _valueWrapperHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgImgRemoveUser = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.imgImgRemoveUser@Alt");
            _imgImgRemoveUser.Controller = this;
            _imgImgRemoveUser.Id = string.Format("imgImgRemoveUser_{0}", rowIdxUsersGrid);
            _imgImgRemoveUser.Alt = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
            _imgImgRemoveUser.ParentElement = parent;
            _imgImgRemoveUser.HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)_valueWrapperHelp;
            _imgImgRemoveUser.Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)_valueWrapperHelp;
            _imgImgRemoveUser.Source = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Icons\\cross_small.png"));
            _imgImgRemoveUser.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "RemoveUser",
                UseAjax = true,
                BlockForm = true,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "identifier",
                        Value = item.Value.Identifier,
                        ValueType = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentValueType.Number
                    }
                }});
            this.GetServiceActionConfiguration(new string[] {
                        "EditUsersUsersGroupsBusinessUnits.RemoveUser"}, _imgImgRemoveUser);
            return _imgImgRemoveUser;
        }
    }
}
