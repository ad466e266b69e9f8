/*
 * Lazily builds part of a management page's view-element tree: a link in the result grid that
 * posts a paging-style change, a separator row in the form, and the main table's bottom row with
 * its toolbar. Each Initialize method creates its element only while its backing field is null. It
 * then sets Controller, Id and ParentElement, runs the initializers of its children and adds those
 * children to its own collection. Parents read their children's fields only after the child
 * initializer has run, so a child is never added as null. The bottom toolbar reads the top
 * perspective toolbar's fields, so that toolbar must already be built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    

    public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
    {
        
        /// <summary>
        /// Builds the change-paging-style link in the result grid and attaches an Ajax click
        /// trigger that sends the current search and paging state to the ChangePagingStyle action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null guard makes repeated calls harmless, so the click trigger is attached once
            // and not again on later calls.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper _localValueWrapper21 = new StringValueWrapper("Change paging style");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => true),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                        HelpText = _localValueWrapper21,
                        Title = _localValueWrapper21,
                        Text = _localValueWrapper21,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // This block runs only when Text is a StringFormatValueWrapper. It then exposes
                // the format values to the client as a JSON list in the data-sentencevalues
                // attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceList1 = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper11 = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty id. A value without
                    // HasValue becomes an empty string, so the values "a" and unset give
                    // [{id:"",value:"a"},{id:"",value:""}].
                    foreach (IValueWrapper<string> v11 in stringFormatValueWrapper11.Values)
                    {
                        sentenceList1.Add(new
                            {
                                id = string.Empty,
                                value = v11.HasValue ? v11.Value : string.Empty});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceList1);
                }
                // The trigger posts to ContentItemManagementBulkAction/ChangePagingStyle in this
                // area over Ajax and blocks the form while the request runs. The
                // displayAdvancedParams argument is a literal jQuery expression that the browser
                // evaluates. It sends whether #trAdvancedSearchParams is visible, and it is
                // neither encoded nor comma-escaped.
                MVCViewElementCallActionTrigger col294 = new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "ContentItemManagementBulkAction",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        // Model-based arguments are turned into strings now, when
                                        // the link is built, so later changes to the model are not
                                        // reflected. A bool such as SearchExecuted is sent as
                                        // "True" or "False".
                                        Name = "perspective",
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                new MVCViewArgument() {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                                new MVCViewArgument() {
                                        Name = "allWords2Search",
                                        Value = new MVCViewFormElementArgumentValue() {
                                                Element = new Func<MVCViewElement>(delegate
                                                {
                                                    // The delegate reads the search text box field only
                                                    // when the argument is resolved, so that box may be
                                                    // initialized after this method runs.
                                                    return this._txtAllWords2SearchAdvanced;
                                                })}},
                                new MVCViewArgument() {
                                        Name = "pageNumber",
                                        Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                                new MVCViewArgument() {
                                        Name = "startIndex",
                                        Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                                new MVCViewArgument() {
                                        Name = "endIndex",
                                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                                new MVCViewArgument() {
                                        Name = "currentPagingStyle",
                                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                                new MVCViewArgument() {
                                        Name = "displayAdvancedParams",
                                        Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                AvoidCommas = true},
                                        AvoidEncode = true},
                                new MVCViewArgument() {
                                        Name = "orderParam",
                                        Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                                new MVCViewArgument() {
                                        Name = "searchExecuted",
                                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                                new MVCViewArgument() {
                                        Name = "name",
                                        Value = new MVCViewFormElementArgumentValue() {
                                                Element = new Func<MVCViewElement>(delegate
                                                {
                                                    // The name box is resolved lazily in the same way,
                                                    // so its current form value is sent rather than a
                                                    // value taken at build time.
                                                    return this._txtName;
                                                })}},
                                new MVCViewArgument() {
                                        Name = "description",
                                        Value = new MVCViewFormElementArgumentValue() {
                                                Element = new Func<MVCViewElement>(delegate
                                                {
                                                    // The description box is resolved lazily in the same
                                                    // way.
                                                    return this._txtDescription;
                                                })}},
                                new MVCViewArgument() {
                                        Name = "code",
                                        Value = new MVCViewFormElementArgumentValue() {
                                                Element = new Func<MVCViewElement>(delegate
                                                {
                                                    // The code box is resolved lazily in the same way.
                                                    return this._txtCode;
                                                })}}})};
                // The trigger is attached inside the null-guarded block, so repeated
                // initialization does not add it twice.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(col294);
                // The link is handed to GetServiceActionConfiguration together with its
                // service-action key, after its click trigger is already attached.
                this.GetServiceActionConfiguration(new string[] {
                            "ContentItemManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Builds the second form-separator row under the form table, containing one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                        Cells = new MVCViewTableCellCollection()};
                // The cell initializer must run before the Add below, because the Add reads the
                // cell's field. Reversing the two steps would add null.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the separator cell. It has CssClass "FormSeparator" and no child collection, so
        /// nothing can be added to it here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
            }
        }
        
        /// <summary>
        /// Builds the main table's bottom row, whose single cell holds the bottom toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((this._tblMainTableTrRowBottom == null))
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom",
                        ParentElement = this._tblMainTable,
                        Cells = new MVCViewTableCellCollection()};
                // The cell is created first so that the Add below receives an initialized field.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the bottom cell with an empty child collection. It fills that collection with
        /// the bottom toolbar, whose initializer runs before the Add.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1 == null))
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1",
                        ParentElement = this._tblMainTableTrRowBottom,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // The toolbar must exist before the Add below. Its ParentElement is this cell,
                // which is assigned on the line above this call.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        
        /// <summary>
        /// Builds the bottom toolbar, which takes its selection state from the top
        /// perspective-folders toolbar. It places the back link on the left and the delete and
        /// close-popup buttons on the right.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null))
            {
                // DefaultSelected and Selected are read from the top toolbar, so the top toolbar
                // must be initialized before this method, or the reads throw a
                // NullReferenceException.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                        CssClass = "ToolBarPlaceHolder",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1,
                        DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                        Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                        ReleaseName = "CommonLibrary",
                        TranslatedTextFunction = delegate(string folderName, string folderLabel)
                        {
                            // Folder names are ignored, and each label is returned unchanged as
                            // the toolbar text.
                            return new StringValueWrapper(folderLabel);
                        }};
                // The left collection is created before the back link is added to it, because Add
                // would fail on a null collection.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // The right collection receives the delete button first and then the close-popup
                // button, in that order. Each is initialized just before it is added.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The page hook runs last, after the left and right elements are in place, so it
                // sees the complete toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    }
}
