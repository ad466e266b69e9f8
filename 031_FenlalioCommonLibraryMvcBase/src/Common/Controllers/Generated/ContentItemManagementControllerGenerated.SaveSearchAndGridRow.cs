/*
 * Lazily builds one branch of the management page's element tree: a "Save your search" link inside
 * the friendly-search buttons cell, and a grid row whose single cell holds two result grids. Each
 * initializer builds its element only while the backing field is still null, so repeated calls
 * reuse the first instance. The link, when clicked, opens the FolderEdit Create page in a modal
 * dialog, and its callback posts the current search state to SaveSearchAjax. Each new element
 * takes its ParentElement from the parent's field at that moment, so a parent must be assigned
 * before its children are initialized.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel> {
        
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // The null check makes this idempotent; a second call leaves the existing link and its
            // triggers untouched, so OnClick never gets a duplicate dialog trigger.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // One wrapper instance is shared by help text, title and text, so all three show
                // the same string.
                StringValueWrapper saveSearchText = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = saveSearchText,
                        Title = saveSearchText,
                        Text = saveSearchText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // Runs only when the link text is a format wrapper; each of its values is then
                // exposed to the client as a key/value entry.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatWrapper = ((StringFormatValueWrapper)(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values) {
                        // Values without a value become empty strings rather than null, and every
                        // entry gets an empty key.
                        sentenceValues.Add(new { Key = string.Empty, Value = ((wrapper.HasValue ? wrapper.Value : string.Empty)) });
                    }
                    // The list is serialized through the helper meant for HTML attributes, so the
                    // JSON can sit inside the data-sentencevalues attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                MVCViewElementTriggerCollection onClickTriggers = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // The dialog is 500 wide and 175 high, closes on Esc or on the modal background,
                // hides its title and allows scroll bars on both the dialog and its iframe.
                MVCViewElementOpenPageInModalDialogBoxTrigger openDialogTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                openDialogTrigger.ModalDialogId = "CreateModal";
                openDialogTrigger.DialogHeight = 175;
                openDialogTrigger.DialogWidth = 500;
                openDialogTrigger.ScrollBar = true;
                openDialogTrigger.EscClose = true;
                openDialogTrigger.ModalClose = true;
                openDialogTrigger.ShowTitle = false;
                openDialogTrigger.IframeScrollBar = true;
                openDialogTrigger.AreaName = AREA_NAME;
                openDialogTrigger.ControllerName = "FolderEdit";
                openDialogTrigger.ActionName = "Create";
                // The callback URL is built from the model key, area, controller
                // "ContentItemManagement" and action "SaveSearchAjax"; this is where the saved
                // search is sent once the dialog finishes.
                openDialogTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ContentItemManagement", "SaveSearchAjax", false);
                MVCViewArgument perspectiveArgument = new MVCViewArgument();
                perspectiveArgument.Name = "perspective";
                // Model-based arguments are converted with ToString now, so they carry the state
                // at initialization time, not at click time.
                perspectiveArgument.Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString());
                MVCViewArgument initActionArgument = new MVCViewArgument();
                initActionArgument.Name = "initAction";
                initActionArgument.Value = new StringValueWrapper(this.Model.InitAction.ToString());
                MVCViewArgument allWords2SearchArgument = new MVCViewArgument();
                allWords2SearchArgument.Name = "allWords2Search";
                MVCViewFormElementArgumentValue allWords2SearchValue = new MVCViewFormElementArgumentValue();
                // The lambda defers the lookup, so the advanced-search text box field is read when
                // the argument is evaluated, even if that box is initialized after this link.
                allWords2SearchValue.Element = () => this._txtAllWords2SearchAdvanced;
                allWords2SearchArgument.Value = allWords2SearchValue;
                MVCViewArgument pageNumberArgument = new MVCViewArgument();
                pageNumberArgument.Name = "pageNumber";
                pageNumberArgument.Value = new StringValueWrapper(this.Model.PageNumber.ToString());
                MVCViewArgument startIndexArgument = new MVCViewArgument();
                startIndexArgument.Name = "startIndex";
                startIndexArgument.Value = new StringValueWrapper(this.Model.StartIndex.ToString());
                MVCViewArgument endIndexArgument = new MVCViewArgument();
                endIndexArgument.Name = "endIndex";
                endIndexArgument.Value = new StringValueWrapper(this.Model.EndIndex.ToString());
                MVCViewArgument currentPagingStyleArgument = new MVCViewArgument();
                currentPagingStyleArgument.Name = "currentPagingStyle";
                currentPagingStyleArgument.Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString());
                MVCViewArgument displayAdvancedParamsArgument = new MVCViewArgument();
                displayAdvancedParamsArgument.Name = "displayAdvancedParams";
                // A literal jQuery expression evaluated in the browser, giving true or false
                // depending on whether the advanced-parameters row is visible when the link is
                // clicked.
                displayAdvancedParamsArgument.Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                        AvoidCommas = true,};
                // Encoding is turned off so the script expression is emitted as written instead of
                // being quoted as a string.
                displayAdvancedParamsArgument.AvoidEncode = true;
                MVCViewArgument orderParamArgument = new MVCViewArgument();
                orderParamArgument.Name = "orderParam";
                // Reads SearchCriteria.Value directly, so the model's search criteria must be set
                // before this initializer runs.
                orderParamArgument.Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString());
                MVCViewArgument searchExecutedArgument = new MVCViewArgument();
                searchExecutedArgument.Name = "searchExecuted";
                searchExecutedArgument.Value = new StringValueWrapper(this.Model.SearchExecuted.ToString());
                MVCViewArgument nameArgument = new MVCViewArgument();
                nameArgument.Name = "name";
                MVCViewFormElementArgumentValue nameValue = new MVCViewFormElementArgumentValue();
                // Name, description and code, like allWords2Search, come from form text boxes
                // resolved lazily through lambdas, so the values typed by the user are sent.
                nameValue.Element = () => this._txtName;
                nameArgument.Value = nameValue;
                MVCViewArgument descriptionArgument = new MVCViewArgument();
                descriptionArgument.Name = "description";
                MVCViewFormElementArgumentValue descriptionValue = new MVCViewFormElementArgumentValue();
                descriptionValue.Element = () => this._txtDescription;
                descriptionArgument.Value = descriptionValue;
                MVCViewArgument codeArgument = new MVCViewArgument();
                codeArgument.Name = "code";
                MVCViewFormElementArgumentValue codeValue = new MVCViewFormElementArgumentValue();
                codeValue.Element = () => this._txtCode;
                codeArgument.Value = codeValue;
                // Thirteen arguments go into the callback: seven from model state, one
                // browser-side visibility flag, four read from text boxes and the literal flag, in
                // this order.
                openDialogTrigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            perspectiveArgument,
                            initActionArgument,
                            allWords2SearchArgument,
                            pageNumberArgument,
                            startIndexArgument,
                            endIndexArgument,
                            currentPagingStyleArgument,
                            displayAdvancedParamsArgument,
                            orderParamArgument,
                            searchExecutedArgument,
                            nameArgument,
                            descriptionArgument,
                            codeArgument});
                onClickTriggers.Add(openDialogTrigger);
                // Passes the link together with the "FolderEdit.Create" action name, the same
                // controller and action that the dialog opens.
                this.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                // The row is assigned to its field before its cell is built, because the cell
                // reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // The collection must exist before the cell is added; the child initializer itself
                // does not create it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds the field the child initializer just set; if that field was already set,
                // the existing cell is added again to this new row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)) {
                // The cell carries the "SingleTD" CSS class and points back to the grid row as its
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow};
                // Children render in the order they are added: the result list grid first, then
                // the custom query grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is built by its own initializer and appended as the second
                // child of the same cell.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
