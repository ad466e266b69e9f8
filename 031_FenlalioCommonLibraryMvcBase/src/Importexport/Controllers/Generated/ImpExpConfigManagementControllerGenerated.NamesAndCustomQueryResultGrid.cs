/*
 * Lazily builds two elements of the import/export config management view: the paging-style link on
 * the result-list grid, and a dynamic grid that shows custom query results. Each initializer runs
 * only while its field is still null, so the element and the triggers bound to it persist on the
 * controller. The link's click trigger posts the current paging and search state, plus the search
 * text boxes, to the ChangePagingStyle action. The dynamic grid takes its columns and rows from
 * the model and gets two paginators that post to CustomQueryResultGridGoToPage. Both initializers
 * read parent fields (the result-list grid and its table cell), so those should be created first
 * or the parent is null.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    
    /// <summary>
    /// Controller for the ImpExpConfigManagement View by ItemPath /importexport/ImpExpConfigManagement.
    /// Documentation for the View: 
    /// - Managing configs
    /// </summary>
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        /// <summary>
        /// Constant of the area name
        /// </summary>
        private const string AREA_NAME = "Importexport";
        #region Elements
        /// <summary>
        /// Element: txtAllWords2SearchAdvanced.
        /// Data Model Element displayed: allWords2Search
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Element: txtObjectName.
        /// Data Model Element displayed: objectName
        /// </summary>
        protected MVCViewTextBox _txtObjectName;
        /// <summary>
        /// Element: txtKeyOwner.
        /// Data Model Element displayed: keyOwner
        /// </summary>
        protected MVCViewTextBox _txtKeyOwner;
        /// <summary>
        /// Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1.
        /// Data Model Element displayed: 
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.
        /// Data Model Element displayed: 
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle.
        /// Data Model Element displayed: 
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// Element: grdCustomQueryResultGrid.
        /// Data Model Value Node displayed: CustomQueryResult
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /// <summary>
        /// Element: lnkLinkChangePagingStyle.
        /// Data Model Element displayed: 
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        #endregion
        /// <summary>
        /// Gets the name of the area where this controller is being used
        /// </summary>
        public override string AreaName => "Importexport";
        /// <summary>
        /// Gets the name of the current controller
        /// </summary>
        public override string ControllerName => "ImpExpConfigManagement";
        /// <summary>
        /// Initializes the element linkChangePagingStyle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Lazy guard: a repeat call keeps the first link. Model values captured as strings in
            // its trigger therefore reflect the model at the time of the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // @lnkLinkChangePagingStyle
                StringValueWrapper _linkTextValueWrapper0 = "Change paging style";
                // ParentElement copies the grid field's current value, so if this runs before the
                // result-list grid exists the link has no parent. The same wrapper feeds HelpText,
                // Title and Text, so all three show the same string.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = _linkTextValueWrapper0,
                    Title = _linkTextValueWrapper0,
                    Text = _linkTextValueWrapper0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false))
                };
                // The client-side data attribute is written only when the link text is a format
                // wrapper that carries placeholder values.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each entry becomes an anonymous object with an empty id and the value text;
                    // the list order follows the wrapper's Values order.
                    List<object> _sentenceValues = new List<object>();
                    // The cast is safe here because the type test just above succeeded.
                    StringFormatValueWrapper _text = (StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text;
                    // If a wrapper has no value it contributes an empty string, not null. For
                    // example, values "3" and a missing one give [{id:"", value:"3"}, {id:"",
                    // value:""}].
                    foreach (IValueWrapper<string> _val in _text.Values)
                    {
                        // id is always empty here; only the value part differs between entries.
                        _sentenceValues.Add(new { id = string.Empty, value = _val.HasValue? _val.Value : string.Empty });
                    }
                    // The list is serialized into an HTML attribute so client script can read the
                    // sentence values from the link element.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
                }
                // Triggers
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ImpExpConfigManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced } },
                        new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                        new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                        new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                        new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true },
                        new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                        new MVCViewArgument { Name = "objectName", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtObjectName } },
                        new MVCViewArgument { Name = "keyOwner", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtKeyOwner } }
                    })
                });
                // Called after the click trigger is attached, passing the
                // "ImpExpConfigManagement.ChangePagingStyle" key and the link. In that trigger,
                // perspective, page and index values are fixed strings from the model, while the
                // three text boxes are resolved through lambdas when the request is sent.
                // displayAdvancedParams is a raw unencoded script expression that checks the
                // advanced-search row's visibility in the browser.
                this.GetServiceActionConfiguration(new[]{"ImpExpConfigManagement.ChangePagingStyle"},this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle );
            }
        }
        /// <summary>
        /// Initializes the element grdCustomQueryResultGrid
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Lazy guard: the grid, its paginators and the node identifier are set up only on the
            // first call.
            if (this._grdCustomQueryResultGrid == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the grid has no tooltip or
                // title text.
                StringValueWrapper _emptyValueWrapper = "";
                // _customSelf is this same controller, so the assignment below sets this
                // instance's field. ValueNode and IsVisible are delegates, so the result node and
                // the CustomSearchMode flag are read when they are evaluated, not here; IsVisible
                // dereferences CustomSearchMode.Value.Value.
                ImpExpConfigManagementControllerGenerated _customSelf = this;
                // The initializer reads Model.CustomQueryColumns.Value and
                // Model.CustomQueryResult.Value; a missing value gives an empty column or row list.
                _customSelf._grdCustomQueryResultGrid = new MVCViewDynamicGrid("CommonLibrary.Importexport.ImpExpConfigManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CustomSearchMode.Value.Value)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = _emptyValueWrapper,
                    Title = _emptyValueWrapper,
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value?.Select(vn => vn.Value) ?? Enumerable.Empty<QueryResultColumnModel>()),
                    RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value?.Select(vn => vn.Value) ?? Enumerable.Empty<QueryResultRowModel>())
                };
                // When the result node has no value, no paginators or paging-style button are
                // attached, and the grid only gets the empty row list.
                if (Model.CustomQueryResult.Value != null)
                {
                    //add the paginator
                    MVCViewNumberedPaginatorGrid _numberinPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    // Each paginator gets its own postback trigger object, so setting the area,
                    // action and controller on one does not affect the other.
                    _numberinPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _numberinPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    _numberinPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    _numberinPaginator.PostBackTrigger.ControllerName = "ImpExpConfigManagement";
                    // GetAllMvcViewArguments is called at initialization time, so the page request
                    // carries the state gathered at that moment.
                    _numberinPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(_numberinPaginator);
                    // The gradual-bind paginator uses the same child count and has-more flag as
                    // the numbered one, so both start from the same paging state.
                    MVCViewGradualBindPaginatorGrid _gradualBindPaginatorPager = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    _gradualBindPaginatorPager.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _gradualBindPaginatorPager.PostBackTrigger.AreaName = AREA_NAME;
                    _gradualBindPaginatorPager.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    _gradualBindPaginatorPager.PostBackTrigger.ControllerName = "ImpExpConfigManagement";
                    // The argument set is fetched again for this paginator instead of reusing the
                    // numbered paginator's collection.
                    _gradualBindPaginatorPager.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // Both paginators are registered with the grid; ActivePaginator below picks
                    // which one is active.
                    this._grdCustomQueryResultGrid.Paginators.Add(_gradualBindPaginatorPager);
                    // The gradual-bind paginator is made active even though the numbered one was
                    // added first, so gradual binding is the initial paging style.
                    this._grdCustomQueryResultGrid.ActivePaginator = _gradualBindPaginatorPager;
                    // The link field is read on the next line, so this call must come before the
                    // assignment.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // The paging-style button is only set inside this branch, so a grid with no
                    // result value has none.
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The node identifier is set only for an enabled result node; a disabled node
                // keeps whatever NodeId it already had.
                if (Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled)
                {
                    // The identifier wraps the model node itself, tying it to this grid element.
                    MVCViewElementNodeIdentifier _nodeIdentifier_this_CustomQueryResult = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    // The name matches the grid's Id "grdCustomQueryResultGrid", so the node and
                    // the rendered grid use the same identifier.
                    _nodeIdentifier_this_CustomQueryResult.Name = "grdCustomQueryResultGrid";
                    // Writing NodeId back onto the model node lets the node carry the grid's
                    // identifier wherever the model is used.
                    Model.CustomQueryResult.NodeId = _nodeIdentifier_this_CustomQueryResult;
                }
            }
        }
    }
}
