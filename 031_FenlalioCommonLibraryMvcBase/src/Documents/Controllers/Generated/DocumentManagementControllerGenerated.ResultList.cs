/*
 * Builds the document search result grid for the DocumentManagement controller and caches it in a
 * controller field, so it is built at most once per controller instance. The grid reads its rows
 * from the model's MatchingResult node and is shown only while custom search mode is off. When a
 * result set exists, two paginators are attached, both pointing at the ResultListGoToPage action.
 * Ten header columns follow, four of them with AJAX sort buttons that call ResultListOrderBy with
 * a snapshot of the search criteria. Row building is deferred to a row-creator lambda, and finally
 * the model node is tagged with the grid's element id.
 */
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel> 
    {

        /// <summary>
        /// Creates the result grid on the first call and stores it in
        /// _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList. Later calls return
        /// at once because that field is no longer null. The work is ordered: grid properties, then
        /// paginators, then header columns in display order, then the sort arguments and the CSS
        /// state of the sort buttons, then the row creator, and last the node id on the model. The
        /// parent cell field is read as it stands, so the enclosing cell initializer must already
        /// have run for ParentElement to be set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy guard. Everything below runs only while the field is still null, so values
            // taken from the model here are fixed when the grid is first built and are not
            // refreshed on later calls.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single wrapper holding an empty string is shared by HelpText and Title, so the
                // grid has neither text.
                string text63005 = ""; StringValueWrapper href63006 = new StringValueWrapper(text63005);
                // The constructor takes a dotted identifier built from the page path and the
                // element path. The header columns below get identifiers of the same shape, or
                // null for the columns that have none.
                MVCViewGrid grdResultList30 = new MVCViewGrid("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                grdResultList30.Controller = this;
                grdResultList30.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The value node is supplied as a lambda, so the grid reads Model.MatchingResult
                // each time it evaluates the delegate, not once here.
                grdResultList30.ValueNode = () => base.Model.MatchingResult;
                // Visibility is a deferred delegate. The grid is visible exactly when
                // CustomSearchMode's inner value is false, and the model is read again on every
                // evaluation. The rows built later copy this same IsVisible value.
                grdResultList30.IsVisible = new DelegateValueWrapper<bool?>(() => !base.Model.CustomSearchMode.Value.Value);
                // Attaches the grid to the already created table cell element; its field is read
                // here and not created by this method.
                grdResultList30.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grdResultList30.HelpText = href63006;
                grdResultList30.Title = href63006;
                grdResultList30.TableCssClass = "FenlalioGrid";
                // Grid rows are not selectable, so no selection column or selection state is set
                // up.
                grdResultList30.IsSelectable = false;
                // The grid is stored in the field before the paginators are built, because their
                // constructors read this field. Assigning it later would give them null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grdResultList30;
                // Paginators and the paging-style link are attached only when a result set value
                // exists. With a null value the grid gets no paginators, no active paginator and
                // no ChangePagingStyleButton.
                if (base.Model.MatchingResult.Value != null)
                {
                    // Numbered paginator. It receives the result set's child node count and its
                    // more-children flag, together with the grid that owns it.
                    MVCViewNumberedPaginatorGrid paginatorGrid27 = new MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own postback trigger aimed at ResultListGoToPage on
                    // DocumentManagement inside AREA_NAME.
                    paginatorGrid27.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGrid27.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid27.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid27.PostBackTrigger.ControllerName = "DocumentManagement";
                    // The arguments come from GetAllMvcViewArguments, which is called once per
                    // paginator.
                    paginatorGrid27.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid27);
                    // Second paginator of the gradual-bind kind. It is built from the same count
                    // and flag and uses the same target action as the numbered one.
                    MVCViewGradualBindPaginatorGrid paginatorGrid28 = new MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGrid28.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGrid28.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid28.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid28.PostBackTrigger.ControllerName = "DocumentManagement";
                    paginatorGrid28.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid28);
                    // Both paginators are in Paginators, but the gradual-bind one is made active,
                    // so it is the initial paging style.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGrid28;
                    // The paging-style link is initialized first and then read from its field, so
                    // this call must come before the assignment on the next line.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Header columns are added in display order. Each header Id is reused as HeaderId
                // by the cell of the same name in the row lambda, and the cells are added in the
                // same order. Adding, removing or reordering a column means changing both places.
                MVCViewGridHeaderColumn thimageType31 = new MVCViewGridHeaderColumn(null);
                // Column imageType
                thimageType31.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thimageType";
                // The image column's header text is a single space, not an empty string.
                thimageType31.Text = new StringValueWrapper(" ");
                thimageType31.DisplayOrderBy = false;
                thimageType31.Width = new Unit("4%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thimageType31);
                // The classification column shows a fixed caption and has no sort button because
                // DisplayOrderBy is false.
                MVCViewGridHeaderColumn thDocClassifDescCol32 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocClassifDescCol"); // Column DocClassifDescCol
                thDocClassifDescCol32.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocClassifDescCol";
                thDocClassifDescCol32.Text = new StringValueWrapper("Doc Classification");
                thDocClassifDescCol32.DisplayOrderBy = false;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thDocClassifDescCol32);
                MVCViewGridHeaderColumn thDescriptionCol33 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol"); // Column DescriptionCol
                thDescriptionCol33.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                thDescriptionCol33.Text =new StringValueWrapper("File Description");
                // Sortable column. DisplayOrderBy is true and an OrderByButton is created. Its CSS
                // class is chosen further down, once OrderParam has been compared.
                thDescriptionCol33.DisplayOrderBy = true;
                // The button has no identifier, belongs to this controller and shows a
                // non-breaking space. Its look comes from the CSS class set later.
                thDescriptionCol33.OrderByButton = new MVCViewButton(null);
                thDescriptionCol33.OrderByButton.Controller = this;
                thDescriptionCol33.OrderByButton.Text =new StringValueWrapper("&nbsp;");
                // Unlike the paginators, which use postback triggers, the sort buttons use a
                // call-action trigger targeting ResultListOrderBy with UseAjax set.
                MVCViewElementCallActionTrigger trigger34 = new MVCViewElementCallActionTrigger();
                trigger34.AreaName = AREA_NAME;
                trigger34.ControllerName = "DocumentManagement";
                trigger34.ActionName = "ResultListOrderBy";
                trigger34.UseAjax = true;
                // The columnId literal names the clicked column ("DescriptionCol"). The other
                // arguments copy the current search criteria, page number, paging style,
                // advanced-params flag and search-executed flag, each read from the model when
                // this method runs. The "sort" argument is appended to this collection later,
                // after all headers exist.
                trigger34.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "DescriptionCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchExecuted } }, new MVCViewArgument() { Name = "FileId", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.FileId } }, new MVCViewArgument() { Name = "DocClassificationUI", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.DocClassificationUI } }, new MVCViewArgument() { Name = "DocClassificationUIText", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DocClassificationUIText } }, new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Description } }, new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Name } }, new MVCViewArgument() { Name = "IsSigned", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.IsSigned } }, new MVCViewArgument() { Name = "UserCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.UserCode } }, new MVCViewArgument() { Name = "OwnerCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OwnerCode } }, new MVCViewArgument() { Name = "OwnerType", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OwnerType } } });
                // The trigger fires when the order-by button is clicked.
                thDescriptionCol33.OrderByButton.OnClick.Add(trigger34);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thDescriptionCol33);
                // Name column. It is built like the description column, and only columnId and the
                // sort prefix differ.
                MVCViewGridHeaderColumn thNameCol35 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol"); // Column NameCol
                thNameCol35.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                thNameCol35.Text =new StringValueWrapper("File Name");
                thNameCol35.DisplayOrderBy = true;
                thNameCol35.OrderByButton = new MVCViewButton(null);
                thNameCol35.OrderByButton.Controller = this;
                thNameCol35.OrderByButton.Text =new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger trigger36 = new MVCViewElementCallActionTrigger();
                trigger36.AreaName = AREA_NAME;
                trigger36.ControllerName = "DocumentManagement";
                trigger36.ActionName = "ResultListOrderBy";
                trigger36.UseAjax = true;
                // The same argument list as the description column, except that columnId is
                // "NameCol".
                trigger36.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "NameCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchExecuted } }, new MVCViewArgument() { Name = "FileId", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.FileId } }, new MVCViewArgument() { Name = "DocClassificationUI", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.DocClassificationUI } }, new MVCViewArgument() { Name = "DocClassificationUIText", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DocClassificationUIText } }, new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Description } }, new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Name } }, new MVCViewArgument() { Name = "IsSigned", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.IsSigned } }, new MVCViewArgument() { Name = "UserCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.UserCode } }, new MVCViewArgument() { Name = "OwnerCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OwnerCode } }, new MVCViewArgument() { Name = "OwnerType", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OwnerType } } });
                thNameCol35.OrderByButton.OnClick.Add(trigger36);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thNameCol35);
                // The uploader column is sortable, with columnId "UserCodeCol", and is the only
                // sortable column with a fixed width (10%).
                MVCViewGridHeaderColumn thUserCodeCol37 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserCodeCol"); // Column UserCodeCol
                thUserCodeCol37.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserCodeCol";
                thUserCodeCol37.Text =new StringValueWrapper("Uploaded by");
                thUserCodeCol37.DisplayOrderBy = true;
                thUserCodeCol37.OrderByButton = new MVCViewButton(null);
                thUserCodeCol37.OrderByButton.Controller = this;
                thUserCodeCol37.OrderByButton.Text =new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger trigger38 = new MVCViewElementCallActionTrigger();
                trigger38.AreaName = AREA_NAME;
                trigger38.ControllerName = "DocumentManagement";
                trigger38.ActionName = "ResultListOrderBy";
                trigger38.UseAjax = true;
                trigger38.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "UserCodeCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchExecuted } }, new MVCViewArgument() { Name = "FileId", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.FileId } }, new MVCViewArgument() { Name = "DocClassificationUI", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.DocClassificationUI } }, new MVCViewArgument() { Name = "DocClassificationUIText", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DocClassificationUIText } }, new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Description } }, new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Name } }, new MVCViewArgument() { Name = "IsSigned", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.IsSigned } }, new MVCViewArgument() { Name = "UserCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.UserCode } }, new MVCViewArgument() { Name = "OwnerCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OwnerCode } }, new MVCViewArgument() { Name = "OwnerType", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OwnerType } } });
                thUserCodeCol37.OrderByButton.OnClick.Add(trigger38);
                thUserCodeCol37.Width = new Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thUserCodeCol37);
                // The upload-date column passes columnId "UploadDateCol", but its sort argument
                // below uses the prefix "UploadedDateTime", which matches the
                // UploadedDateTimeASC/DESC order values rather than the column id.
                MVCViewGridHeaderColumn thUploadDateCol39 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUploadDateCol"); // Column UploadDateCol
                thUploadDateCol39.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUploadDateCol";
                thUploadDateCol39.Text =new StringValueWrapper("Upload Date");
                thUploadDateCol39.DisplayOrderBy = true;
                thUploadDateCol39.OrderByButton = new MVCViewButton(null);
                thUploadDateCol39.OrderByButton.Controller = this;
                thUploadDateCol39.OrderByButton.Text =new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger trigger40 = new MVCViewElementCallActionTrigger();
                trigger40.AreaName = AREA_NAME;
                trigger40.ControllerName = "DocumentManagement";
                trigger40.ActionName = "ResultListOrderBy";
                trigger40.UseAjax = true;
                trigger40.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "UploadDateCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchExecuted } }, new MVCViewArgument() { Name = "FileId", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.FileId } }, new MVCViewArgument() { Name = "DocClassificationUI", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.DocClassificationUI } }, new MVCViewArgument() { Name = "DocClassificationUIText", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DocClassificationUIText } }, new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Description } }, new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Name } }, new MVCViewArgument() { Name = "IsSigned", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.IsSigned } }, new MVCViewArgument() { Name = "UserCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.UserCode } }, new MVCViewArgument() { Name = "OwnerCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OwnerCode } }, new MVCViewArgument() { Name = "OwnerType", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OwnerType } } });
                thUploadDateCol39.OrderByButton.OnClick.Add(trigger40);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thUploadDateCol39);
                // The signature column shows a count element per row and is not sortable.
                MVCViewGridHeaderColumn thIsSignedCol41 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsSignedCol"); // Column IsSignedCol
                thIsSignedCol41.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsSignedCol";
                thIsSignedCol41.Text =new StringValueWrapper("Signatures");
                thIsSignedCol41.DisplayOrderBy = false;
                thIsSignedCol41.Width = new Unit("8%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thIsSignedCol41);
                // Download, edit and detail headers have no identifier and empty text. Each row's
                // cell under them holds a link.
                MVCViewGridHeaderColumn thDownloadCol42 = new MVCViewGridHeaderColumn(null); // Column DownloadCol
                thDownloadCol42.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDownloadCol";
                thDownloadCol42.Text =new StringValueWrapper("");
                thDownloadCol42.DisplayOrderBy = false;
                thDownloadCol42.Width = new Unit("8%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thDownloadCol42);
                // Edit column at 1% width, not sortable.
                MVCViewGridHeaderColumn thEditCol43 = new MVCViewGridHeaderColumn(null); // Column EditCol
                thEditCol43.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                thEditCol43.Text =new StringValueWrapper("");
                thEditCol43.DisplayOrderBy = false;
                thEditCol43.Width = new Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thEditCol43);
                // Detail column at 1% width, not sortable.
                MVCViewGridHeaderColumn thDetailCol44 = new MVCViewGridHeaderColumn(null); // Column DetailCol
                thDetailCol44.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                thDetailCol44.Text =new StringValueWrapper("");
                thDetailCol44.DisplayOrderBy = false;
                thDetailCol44.Width = new Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thDetailCol44);
                // The sort value is the prefix "Description" followed by whatever SwapSortOrder
                // returns for the current OrderParam value. It is added as the last argument of
                // the description trigger.
                trigger34.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Description" + SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value) } });
                {
                    // Picks the description button's CSS class from the current order.
                    // DescriptionASC gives "OrderByButtonASC", DescriptionDESC gives
                    // "OrderByButtonDESC", and any other value gives "OrderByButton". A null
                    // OrderParam value fails both equality tests and ends in the neutral class.
                    DocumentIndexedSearchOrderParamDataContract? temp48876 = base.Model.SearchCriteria.Value.OrderParam.Value; if (temp48876 == DocumentIndexedSearchOrderParamDataContract.DescriptionASC && temp48876 != null)
                    {
                        thDescriptionCol33.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        // The order value is read again from the model before the DESC comparison.
                        // The result is the same as the first read unless the model changes in
                        // between.
                        temp48876 = base.Model.SearchCriteria.Value.OrderParam.Value; if (temp48876 == DocumentIndexedSearchOrderParamDataContract.DescriptionDESC && temp48876 != null)
                        {
                            thDescriptionCol33.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            // Neutral class, used when the grid is ordered by another column or
                            // not ordered at all.
                            thDescriptionCol33.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                }
                // Same pattern for the name column. For example, with OrderParam equal to
                // NameDESC, this button gets "OrderByButtonDESC", while the description, uploader
                // and upload-date buttons each fall through to "OrderByButton".
                trigger36.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value) } });
                {
                    DocumentIndexedSearchOrderParamDataContract? temp49176 = base.Model.SearchCriteria.Value.OrderParam.Value; if (temp49176 == DocumentIndexedSearchOrderParamDataContract.NameASC && temp49176 != null)
                    {
                        thNameCol35.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        temp49176 = base.Model.SearchCriteria.Value.OrderParam.Value; if (temp49176 == DocumentIndexedSearchOrderParamDataContract.NameDESC && temp49176 != null)
                        {
                            thNameCol35.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            thNameCol35.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                }
                // Uploader column: the sort prefix is "UserCode" and the class follows UserCodeASC
                // or UserCodeDESC.
                trigger38.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "UserCode" + SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value) } });
                {
                    DocumentIndexedSearchOrderParamDataContract? temp49476 = base.Model.SearchCriteria.Value.OrderParam.Value; if (temp49476 == DocumentIndexedSearchOrderParamDataContract.UserCodeASC && temp49476 != null)
                    {
                        thUserCodeCol37.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        temp49476 = base.Model.SearchCriteria.Value.OrderParam.Value; if (temp49476 == DocumentIndexedSearchOrderParamDataContract.UserCodeDESC && temp49476 != null)
                        {
                            thUserCodeCol37.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            thUserCodeCol37.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                }
                // Upload-date column: the sort prefix is "UploadedDateTime" and the class follows
                // UploadedDateTimeASC or UploadedDateTimeDESC.
                trigger40.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "UploadedDateTime" + SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value) } });
                {
                    DocumentIndexedSearchOrderParamDataContract? temp49776 = base.Model.SearchCriteria.Value.OrderParam.Value; if (temp49776 == DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeASC && temp49776 != null)
                    {
                        thUploadDateCol39.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        temp49776 = base.Model.SearchCriteria.Value.OrderParam.Value; if (temp49776 == DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeDESC && temp49776 != null)
                        {
                            thUploadDateCol39.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            thUploadDateCol39.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                }
                // Row factory. It is not run here but handed to the rows creator below, which
                // decides when to call it and with which row index and item. Each call builds one
                // row with ten cells, in the same order as the header columns.
                MVCViewGridRowCreator<DocumentIndexedSearchQueryResultSetModelValueNode> fn59085 = new MVCViewGridRowCreator<DocumentIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
				    // Creates a row
                    MVCViewGridRow gridRow45 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    // Each row belongs to this controller and to the cached grid field, which is
                    // read when the lambda runs.
                    gridRow45.Controller = this;
                    // Rows take the grid's IsVisible value, so they follow the same
                    // custom-search-mode condition as the grid.
                    gridRow45.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // Creating column imageType
                        MVCViewGridColumn tdimageType46 = new MVCViewGridColumn(gridRow45, null);
                        // Cell Ids are fixed strings in the form grid id + "td_th" + column name,
                        // the same for every row. The row index is passed only to the element
                        // initializers. HeaderId ties the cell to its header column.
                        tdimageType46.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thimageType";
                        tdimageType46.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thimageType";
                        tdimageType46.Width = new Unit("4%");
                        gridRow45.Columns.Add(tdimageType46);
                        // Each cell's content comes from a per-column initializer that receives
                        // the cell, the item and the row index. The returned element is then added
                        // to the cell's Elements.
                        MVCViewImage imageTypeimageElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListimageTypeimageElement(tdimageType46, item, rowIdxResultList);
                        tdimageType46.Elements.Add(imageTypeimageElement);
                        // Creating column DocClassificationDescription
                        MVCViewGridColumn tdDocClassifDescCol57 = new MVCViewGridColumn(gridRow45, null);
                        tdDocClassifDescCol57.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocClassifDescCol";
                        tdDocClassifDescCol57.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocClassifDescCol";
                        gridRow45.Columns.Add(tdDocClassifDescCol57);
                        // The classification cell holds a span produced from the item.
                        MVCViewSpan DocClassificationDescMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocClassifDescColMatchingResultDocClassificationDescElement(tdDocClassifDescCol57, item, rowIdxResultList);
                        tdDocClassifDescCol57.Elements.Add(DocClassificationDescMatchingResultElement);
                        // Creating column DescriptionCol
                        MVCViewGridColumn tdDescriptionCol59 = new MVCViewGridColumn(gridRow45, null);
                        tdDescriptionCol59.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                        tdDescriptionCol59.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                        gridRow45.Columns.Add(tdDescriptionCol59);
                        // The description cell holds a span produced from the item.
                        MVCViewSpan DescriptionMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(tdDescriptionCol59, item, rowIdxResultList);
                        tdDescriptionCol59.Elements.Add(DescriptionMatchingResultElement);
                        // Creating column NameCol
                        MVCViewGridColumn tdNameCol61 = new MVCViewGridColumn(gridRow45, null);
                        tdNameCol61.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                        tdNameCol61.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                        gridRow45.Columns.Add(tdNameCol61);
                        // The name cell holds a span produced from the item.
                        MVCViewSpan NameMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdNameCol61, item, rowIdxResultList);
                        tdNameCol61.Elements.Add(NameMatchingResultElement);
                        // Creating column UserCodeCol
                        MVCViewGridColumn tdUserCodeCol63 = new MVCViewGridColumn(gridRow45, null);
                        tdUserCodeCol63.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUserCodeCol";
                        tdUserCodeCol63.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserCodeCol";
                        tdUserCodeCol63.Width = new Unit("10%");
                        gridRow45.Columns.Add(tdUserCodeCol63);
                        // The uploader cell holds a span at the same 10% width as its header.
                        MVCViewSpan UserCodeMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserCodeColMatchingResultUserCodeElement(tdUserCodeCol63, item, rowIdxResultList);
                        tdUserCodeCol63.Elements.Add(UserCodeMatchingResultElement);
                        // Creating column UploadDateCol
                        MVCViewGridColumn tdUploadDateCol65 = new MVCViewGridColumn(gridRow45, null);
                        tdUploadDateCol65.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUploadDateCol";
                        tdUploadDateCol65.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUploadDateCol";
                        gridRow45.Columns.Add(tdUploadDateCol65);
                        // The upload-date cell uses a date-time box element rather than a span.
                        MVCViewDateTimeBox UploadDateMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUploadDateColMatchingResultUploadedDateTimeElement(tdUploadDateCol65, item, rowIdxResultList);
                        tdUploadDateCol65.Elements.Add(UploadDateMatchingResultElement);
                        // Creating column IsSignedCol
                        MVCViewGridColumn tdIsSignedCol67 = new MVCViewGridColumn(gridRow45, null);
                        tdIsSignedCol67.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIsSignedCol";
                        tdIsSignedCol67.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsSignedCol";
                        tdIsSignedCol67.Width = new Unit("8%");
                        gridRow45.Columns.Add(tdIsSignedCol67);
                        // The signature cell holds a span produced by the count-signature
                        // initializer.
                        MVCViewSpan IsSignedMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsSignedColMatchingResultCountSignatureElement(tdIsSignedCol67, item, rowIdxResultList);
                        tdIsSignedCol67.Elements.Add(IsSignedMatchingResultElement);
                        // Creating column DownloadCol
                        MVCViewGridColumn tdDownloadCol73 = new MVCViewGridColumn(gridRow45, null);
                        tdDownloadCol73.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDownloadCol";
                        tdDownloadCol73.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDownloadCol";
                        tdDownloadCol73.Width = new Unit("8%");
                        gridRow45.Columns.Add(tdDownloadCol73);
                        // The download cell holds a link element.
                        MVCViewLink lnkdetail = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDownloadColDownloadLinkElement(tdDownloadCol73, item, rowIdxResultList);
                        tdDownloadCol73.Elements.Add(lnkdetail);
                        // Creating column EditCol
                        MVCViewGridColumn tdEditCol77 = new MVCViewGridColumn(gridRow45, null);
                        tdEditCol77.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        tdEditCol77.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        tdEditCol77.Width = new Unit("1%");
                        gridRow45.Columns.Add(tdEditCol77);
                        // The edit cell holds a link element.
                        MVCViewLink EditColEditColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tdEditCol77, item, rowIdxResultList);
                        tdEditCol77.Elements.Add(EditColEditColLinkElement);
                        // Creating column DetailCol
                        MVCViewGridColumn tdDetailCol79 = new MVCViewGridColumn(gridRow45, null);
                        tdDetailCol79.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        tdDetailCol79.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        tdDetailCol79.Width = new Unit("1%");
                        gridRow45.Columns.Add(tdDetailCol79);
                        // The detail cell holds a link element.
                        MVCViewLink DetailColDetailColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdDetailCol79, item, rowIdxResultList);
                        tdDetailCol79.Elements.Add(DetailColDetailColLinkElement);
                    // The finished row, with all ten cells, is returned to the rows creator.
                    return gridRow45;
                });
                // Binds the row factory to the MatchingResult node. The rows creator is typed on
                // the result-set node and model types that the lambda's item parameter expects.
                MVCViewGridCollectionValueNodeRowsCreator<DocumentIndexedSearchQueryResultSetModelValueNode, DocumentIndexedSearchQueryResultSetModel> rowsCreator29 = new MVCViewGridCollectionValueNodeRowsCreator<DocumentIndexedSearchQueryResultSetModelValueNode, DocumentIndexedSearchQueryResultSetModel>(base.Model.MatchingResult, fn59085);
                // Setting RowCreator is the only link between the grid and the lambda above.
                // Without it no data rows are produced.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = rowsCreator29;
                // The node is tagged only when MatchingResult is not null and IsEnabled is true.
                // Otherwise its NodeId is left unchanged.
                if (false == object.ReferenceEquals(base.Model.MatchingResult, null) && base.Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the MatchingResult node, and its Name is the same
                    // string used as the grid Id, which ties the model node to this grid element.
                    MVCViewElementNodeIdentifier grdResultList29Id_NodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
                    grdResultList29Id_NodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Assigning NodeId stores the identifier on the shared model node, so the
                    // change stays visible to anything else that reads MatchingResult from this
                    // model.
                    base.Model.MatchingResult.NodeId = grdResultList29Id_NodeIdentifier;
                }
            }
        }
    }
}
