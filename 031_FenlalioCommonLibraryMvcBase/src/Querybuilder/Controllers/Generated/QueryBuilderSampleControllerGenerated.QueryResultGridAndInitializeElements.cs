/*
 * Builds the query result grid for the query builder sample page, together with its paginators and
 * the link that switches paging style, and prepares the model it reads from. InitializeElements
 * runs the base setup, then the main form, then the after-initialize hook. SetModelDefaultValues
 * fills only the model values that have none yet, and InitializeModelAttributes puts empty
 * containers in place. The grid and link initializers build their elements only once, on the first
 * call while their field is null, and both read Model.QueryResult and Model.CustomQuery.
 * CleanElements sets the page element fields back to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    /// <summary>Represents a controller to sample query builder.</summary>
    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
    {
        #region Methods

        #region Initialize

        /// <summary>Initializes the QueryResultGrid element.</summary>
        public virtual void InitializeQueryResultGridElement()
        {
            // The grid is built only while the field is null, so repeated calls keep the first
            // instance and do not add its paginators a second time.
            if (_grdQueryResultGrid == null)
            {
                // A single empty wrapper is shared by HelpText and Title, so the grid shows no
                // title and no help text.
                StringValueWrapper sVWEmpty = new StringValueWrapper(string.Empty);
                // The grid reads its rows through ValueNode and also takes copies of the current
                // columns and rows. Model.CustomQuery.Value must be non-null here, because both
                // ColumnDefinitions and OrderByClause read it without a null check. A null
                // ResultColumns or QueryResult list gives an empty list instead of an exception.
                _grdQueryResultGrid = new MVCViewDynamicGrid("CommonLibrary.Querybuilder.QueryBuilderSample.grdQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdQueryResultGrid",
                    ValueNode = () => Model.QueryResult,
                    CssClass = "QueryResultGrid",
                    ParentElement = _fdsMainFieldSetP2Gen,
                    HelpText = sVWEmpty,
                    Title = sVWEmpty,
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQuery.Value.ResultColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel>() : Model.CustomQuery.Value.ResultColumns.Value.Select(vn => vn.Value)),
                    RowData = new CustomList<QueryResultRowModel>(Model.QueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.QueryResult.Value.Select(vn => vn.Value)),
                    OrderByClause = Model.CustomQuery.Value.OrderBy
                };

                // Paginators and the paging style link are added only when a result container
                // exists. InitializeModelAttributes assigns an empty NodeBase, so after it has run
                // this branch is taken even before any rows arrive, with a child count of zero.
                if (Model.QueryResult.Value != null)
                {
                    // The numbered paginator gets the total child count and the more-rows flag
                    // from the result node, so it can work out its page links. It is added first
                    // but is not made active.
                    MVCViewNumberedPaginatorGrid grdQueryResultGridPaginatorGridC10NumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.QueryResult.Value.ChildNodesCount, Model.QueryResult.Value.HasMoreChildNodes, _grdQueryResultGrid);

                    // Each paginator needs its own trigger object, because the area, action and
                    // controller are set on it afterwards.
                    grdQueryResultGridPaginatorGridC10NumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();

                    grdQueryResultGridPaginatorGridC10NumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators post back to the same QueryResultGridGoToPage action on this
                    // controller, so one action handles paging for either style.
                    grdQueryResultGridPaginatorGridC10NumberedPaginator.PostBackTrigger.ActionName = "QueryResultGridGoToPage";
                    grdQueryResultGridPaginatorGridC10NumberedPaginator.PostBackTrigger.ControllerName = "QueryBuilderSample";

                    _grdQueryResultGrid.Paginators.Add(grdQueryResultGridPaginatorGridC10NumberedPaginator);

                    // The gradual paginator gets the same count and more-rows flag as the numbered
                    // one, so switching between the two keeps a consistent view of the result
                    // size.
                    MVCViewGradualBindPaginatorGrid grdQueryResultGridPaginatorGridC20GradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.QueryResult.Value.ChildNodesCount, Model.QueryResult.Value.HasMoreChildNodes, _grdQueryResultGrid);

                    grdQueryResultGridPaginatorGridC20GradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();

                    grdQueryResultGridPaginatorGridC20GradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdQueryResultGridPaginatorGridC20GradualPaginator.PostBackTrigger.ActionName = "QueryResultGridGoToPage";
                    grdQueryResultGridPaginatorGridC20GradualPaginator.PostBackTrigger.ControllerName = "QueryBuilderSample";

                    _grdQueryResultGrid.Paginators.Add(grdQueryResultGridPaginatorGridC20GradualPaginator);
                    // The gradual paginator is the active one by default; the numbered one stays
                    // in Paginators as the other choice.
                    _grdQueryResultGrid.ActivePaginator = grdQueryResultGridPaginatorGridC20GradualPaginator;

                    //Creates the Change Paging Style link.
                    InitializeQueryResultGridLinkChangePagingStyleElement();
                    // The link is created by the call just above, and its null check means an
                    // existing link is reused here rather than replaced.
                    _grdQueryResultGrid.ChangePagingStyleButton = _grdQueryResultGridLnkLinkChangePagingStyle;
                }

                // ReferenceEquals checks for a real null without calling any == overload on the
                // node type. The identifier is set only when the result node is enabled.
                if (!ReferenceEquals(Model.QueryResult, null) && Model.QueryResult.IsEnabled)
                {
                    // The identifier wraps the QueryResult node and carries the grid's id as its
                    // name, which ties the node to the grid element.
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.QueryResult);
                    elementNodeIdentifier.Name = "grdQueryResultGrid";

                    Model.QueryResult.NodeId = elementNodeIdentifier;
                }
            }
        }

        /// <summary>Creates the ChangePagingStyle link.</summary>
        public virtual void InitializeQueryResultGridLinkChangePagingStyleElement()
        {
            // Like the grid, the link is built once. InitializeQueryResultGridElement calls this
            // after the grid exists, so ParentElement below refers to a real grid.
            if (_grdQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper holding the English label supplies the help text, the title and the
                // visible text of the link.
                StringValueWrapper sVWTitle = new StringValueWrapper("Change paging style");

                // The link is always visible and never opens a new window, because both delegates
                // return constants.
                _grdQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Querybuilder.QueryBuilderSample.grdQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdQueryResultGrid,
                    HelpText = sVWTitle,
                    Title = sVWTitle,
                    Text = sVWTitle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This branch runs only when Text is a format wrapper. Each of its values becomes
                // a { Tag, Value } object with an empty tag, and a value with no HasValue is
                // written as an empty string.
                if (_grdQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<Object>();
                    StringFormatValueWrapper strTemp = _grdQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in strTemp.Values)
                    {
                        list.Add(new { Tag = String.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }
                    // The list is serialized as JSON into the data-sentencevalues attribute, so
                    // the page can read the format values on the client. For example, two values,
                    // "a" and one without a value, give two entries whose Value fields are "a" and
                    // "".
                    _grdQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                    
                }

                #region On click trigger

                // A click posts through Ajax to the ChangePagingStyle action and blocks the form
                // until that call returns.
                _grdQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "QueryBuilderSample", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post });

                //Saves the trigger configuration to restore when a postback is made.
                this.GetServiceActionConfiguration(new string[]{
                        "QueryBuilderSample.ChangePagingStyle"
                    }, _grdQueryResultGridLnkLinkChangePagingStyle);

                #endregion
            }
        }

        /// <summary>Initializes the page elements.</summary>
        public override void InitializeElements()
        {
            // The base setup runs first, so anything it prepares is ready before the main form
            // elements are created.
            base.InitializeElements();
            this.InitializeMainFormElement();
            // The hook runs last, after the main form is built, so an override can change any
            // element that already exists.
            OnAfterInitializeElements();
        }

        #endregion

        #region InitializePerspective

        /// <summary>Initializes the element placeholder value for the specified perspective.</summary>
        /// <param name="key">The identifier of the place holder.</param>
        /// <param name="element">The element where the place holder is.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The perspective is read from the model, and the method returns null.
            IValueWrapper<string> result = null;
            QueryBuilderSamplePerspectiveEnum perspective = this.Model.CurrentPerspective;

            return result;
        }

        /// <summary>Initializes the element placeholder help text for the specified perspective.</summary>
        /// <param name="key">The identifier of the place holder.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            QueryBuilderSamplePerspectiveEnum perspective = this.Model.CurrentPerspective;

            return result;
        }

        /// <summary>Initializes the element placeholder tool tip for the specified perspective.</summary>
        /// <param name="key">The identifier of the place holder.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            QueryBuilderSamplePerspectiveEnum perspective = this.Model.CurrentPerspective;

            return result;
        }

        #endregion

        #region Other methods

        /// <summary>Cleans all the elements.</summary>
        protected virtual void CleanElements()
        {
            // The fields are set to null in form order, from the outer form and table down to the
            // buttons in the results row, so the next initialization builds fresh element objects.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._trTopButtonRow = null;
            this._trTopButtonRowTdCell1 = null;
            this._trTopButtonRowTdCell1TblSubMenuTop = null;
            this._trTopButtonRowTdCell1TblSubMenuTopTrRow1 = null;
            this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1 = null;
            this._btnBackGen = null;
            this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2 = null;
            this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3 = null;
            this._frmMainFormTblMainTableTrTitleRow = null;
            this._frmMainFormTblMainTableTrTitleRowTdTitleCell = null;
            this._spnADVANCEDQUERYBUILDERP2Gen = null;
            this._frmMainFormTblMainTableTrMainFieldSetRow = null;
            this._frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell = null;
            this._fdsMainFieldSetP2Gen = null;
            this._tblQueryBuilderAndResultsTable = null;
            this._trMainBomRow = null;
            this._trMainBomRowTdPrimaryEntityCell = null;
            this._imgEntityImage = null;
            this._lblMainBomLabel = null;
            this._lblMainBomNameLabel = null;
            this._selMainBomSelect = null;
            this._trMainBomRowTdPrimaryEntityButtonsCell = null;
            this._divTopButtonsDiv = null;
            this._lnkTopClearQueryLink = null;
            this._spnTopLinkSeparator = null;
            this._lnkTopSaveQueryLink = null;
            this._trHorizontalLineDivideRow = null;
            this._tdHorizontalLineDivideCell = null;
            this._tdHorizontalLineDivideCellDivHorizontalLineDiv = null;
            this._trFirstRow = null;
            this._trFirstRowTdBuilderCell = null;
            this._divQueryBuilderArea = null;
            this._divQueryBuilderAreaDivQuickBuilderDiv = null;
            this._tblElementsQuickTable = null;
            this._tblElementsQuickTableTrWhereClausesRow = null;
            this._tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell = null;
            this._tblFiltersTable = null;
            this._tblFiltersTableTrFiltersTitles = null;
            this._tblFiltersTableTrFiltersTitlesTdSelectBomTitleCell = null;
            this._lblItemGen = null;
            this._tblFiltersTableTrFiltersTitlesTdFieldToAddTitleCell = null;
            this._lblFieldGen = null;
            this._tblFiltersTableTrFiltersTitlesTdOperatorTitleCell = null;
            this._lblOperatorGen = null;
            this._tblFiltersTableTrFiltersTitlesTdFilterTypeTitleCell = null;
            this._lblFilterTypeTitle = null;
            this._tdFilterTitleCell = null;
            this._lblFilterGen = null;
            this._divQueryBuilderAreaDivExpertBuilderDiv = null;
            this._tblElementsExpertTable = null;
            this._tblElementsExpertTableTrExpertQueryModelRow = null;
            this._tblElementsExpertTableTrExpertQueryModelRowTdField = null;
            this._txaQueryModelNQL = null;
            this._tblQueryBuilderAndResultsTableTrEmptyRow = null;
            this._tblQueryBuilderAndResultsTableTrEmptyRowTdEmptyCell = null;
            this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow = null;
            this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell = null;
            this._lnkQuickModeLink = null;
            this._lnkAdvancedModeLink = null;
            this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell = null;
            this._divBottomButtonsDiv = null;
            this._lnkBottomClearQueryLink = null;
            this._spnBottomLinkSeparator = null;
            this._lnkBottomSaveQueryLink = null;
            this._fdsMainFieldSetP2GenTblButtonTable = null;
            this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRow = null;
            this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell = null;
            this._spnResultsRowTitle = null;
            this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell = null;
            this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv = null;
            this._btnEditColumnsButton = null;
            this._btnQuickExecuteQueryButton = null;
        }

        protected override void SetModelDefaultValues()
        {
            // Each default is written only when the model value has no value yet. Values already
            // set, for example from a postback, are left as they are.
            if (!this.Model.ShowSaveButton.HasValue)
            {
                this.Model.ShowSaveButton.Value = true;
            }

            // The starting action decides the PreSelectedBom default: Index gives false and
            // SearchBom gives true. Any other action leaves it unset.
            if (Model.InitAction == QueryBuilderSampleInitActionEnum.Index)
            {
                if (!this.Model.PreSelectedBom.HasValue)
                {
                    this.Model.PreSelectedBom.Value = false;
                }
            }
            else if (Model.InitAction == QueryBuilderSampleInitActionEnum.SearchBom)
            {
                if (!this.Model.PreSelectedBom.HasValue)
                {
                    this.Model.PreSelectedBom.Value = true;
                }
            }

            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                // Paging style 0 is the default when none has been chosen yet.
                this.Model.CurrentPagingStyle.Value = 0;
            }

            if (!this.Model.GraphicMode.HasValue)
            {
                this.Model.GraphicMode.Value = true;
            }

            // StartIndex starts at 1, so the first window of rows begins with the first row.
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }

            if (!this.Model.EndIndex.HasValue)
            {
                // The end index comes from the DefaultGridDatasourceSize app setting. If that
                // setting is missing or not an integer, int.Parse throws. With the setting "50",
                // the first window covers rows 1 to 50.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            if (!this.Model.PageNumber.HasValue)
            {
                // The page number starts at 0 when none is given.
                this.Model.PageNumber.Value = 0;
            }
        }

        protected override void InitializeModelAttributes()
        {
            // The result and boolean lists each get an empty node with its child node collection
            // initialized, so later code can read counts and add rows without checking for null.
            this.Model.QueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.Model.QueryResult.Value.InitializeChildNodes();
            this.Model.BoolValues.Value = new NodeBase<NieLovItemModelValueNode>();
            this.Model.BoolValues.Value.InitializeChildNodes();
            // A new custom query is created, and its ResultColumns gets an empty node. This keeps
            // Model.CustomQuery.Value non-null, which the grid initializer needs for its column
            // and order-by reads.
            this.Model.CustomQuery.Value = new CustomQueryModel();
            this.Model.CustomQuery.Value.ResultColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
        }

        #endregion

        #endregion
    }
}
