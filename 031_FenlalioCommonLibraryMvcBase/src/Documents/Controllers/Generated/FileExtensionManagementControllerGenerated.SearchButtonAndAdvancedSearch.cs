/*
 * Lazily builds the view elements of a file extension management screen's search area: a search
 * button, two links that switch between quick and advanced search, and the form's separator and
 * title rows. Each Initialize method creates its element only while the backing field is null, so
 * later calls reuse the first instance and its settings. The button and both links are stored in
 * ViewData under their ids and passed to GetServiceActionConfiguration with an action key.
 * Clicking the button sends an AJAX GET to AdvancedSearchAjax that combines model state captured
 * at build time with values read from the form fields. Row initializers call their cell
 * initializer before adding that cell to the row.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel> {

        /// <summary>
        /// Builds the search button once. Its click trigger carries fourteen named arguments: model
        /// paging and search state turned into strings now, plus five form-field values resolved
        /// through lambdas.
        /// </summary>
        public virtual void InitializeSearchButtonElement() {
            if ((this._btnSearchButton == null)) {
                StringValueWrapper helpTextObjDict;
                StringFormatValueWrapper helpTextObjDictPlcHlder;
                // One wrapper instance serves as help text, tooltip and caption, so the three
                // always show the same string.
                helpTextObjDict = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("CommonLibrary.Documents.FileExtensionManagement.btnSearchButton");
                this._btnSearchButton.Controller = this;
                this._btnSearchButton.Id = "btnSearchButton";
                this._btnSearchButton.CssClass = "btn btn-main btn-sm";
                this._btnSearchButton.HelpText = helpTextObjDict;
                this._btnSearchButton.Title = helpTextObjDict;
                this._btnSearchButton.Text = helpTextObjDict;
                // Runs only when the caption is a format wrapper with placeholders. Each
                // placeholder becomes an object with an empty key and its value, or an empty
                // string if it has none. These objects are serialized into data-sentencevalues.
                // For example, placeholders "pdf" and an unset one give two entries with values
                // "pdf" and "".
                if ((this._btnSearchButton.Text is StringFormatValueWrapper)) {
                    List<object> attributeWbjList = new List<object>();
                    helpTextObjDictPlcHlder = ((StringFormatValueWrapper)(this._btnSearchButton.Text));
                    foreach (IValueWrapper<string> plcHlds in helpTextObjDictPlcHlder.Values) {
                        attributeWbjList.Add(new {
                                    key = string.Empty,
                                    value = ((plcHlds.HasValue ? plcHlds.Value : string.Empty))});
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeWbjList);
                }
                // The trigger posts nothing itself. It names the area, controller and action, and
                // asks for an AJAX GET that blocks the form while the request runs.
                MVCViewElementCallActionTrigger _btnSearchButtonBtnSearchButtonOnClickTrigger;
                _btnSearchButtonBtnSearchButtonOnClickTrigger = new MVCViewElementCallActionTrigger();
                _btnSearchButtonBtnSearchButtonOnClickTrigger.AreaName = AREA_NAME;
                _btnSearchButtonBtnSearchButtonOnClickTrigger.ControllerName = "FileExtensionManagement";
                _btnSearchButtonBtnSearchButtonOnClickTrigger.ActionName = "AdvancedSearchAjax";
                _btnSearchButtonBtnSearchButtonOnClickTrigger.UseAjax = true;
                _btnSearchButtonBtnSearchButtonOnClickTrigger.BlockForm = true;
                _btnSearchButtonBtnSearchButtonOnClickTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                MVCViewArgument[] _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments;
                MVCViewArgument _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement0;
                MVCViewFormElementArgumentValue _txtAllWords2SearchAdvancedValue;
                MVCViewArgument _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement1;
                MVCViewFormElementArgumentValue _txtNameValue;
                MVCViewArgument _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement2;
                MVCViewFormElementArgumentValue _txtExtensionValue;
                MVCViewArgument _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement3;
                MVCViewFormElementArgumentValue _txtIconValue;
                MVCViewArgument _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement4;
                MVCViewFormElementArgumentValue _rdbgRestrictedValue;
                // All fourteen slots are filled below. Indexes 0, 1 and 3–9 hold fixed model
                // values, 7 holds a browser-side expression, and 2 and 10–13 hold form-field
                // values.
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments = new MVCViewArgument[14];
                // Model values are turned into strings here, when the button is built. Because the
                // button is cached, a later change to the model is not reflected. For example, if
                // PageNumber is 3 now, the argument stays "3".
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[0] = new MVCViewArgument {
                    Name = "perspective",
                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())};
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[1] = new MVCViewArgument {
                    Name = "initAction",
                    Value = new StringValueWrapper(this.Model.InitAction.ToString())};
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement0 = new MVCViewArgument();
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement0.Name = "allWords2Search";
                _txtAllWords2SearchAdvancedValue = new MVCViewFormElementArgumentValue();
                // The lambda defers reading _txtAllWords2SearchAdvanced until the value is needed.
                // The text box field therefore does not have to be initialized before this button.
                _txtAllWords2SearchAdvancedValue.Element = () => {
                    return this._txtAllWords2SearchAdvanced;
                };
                // Marks this form-field value for URI encoding, since free text typed by the user
                // goes into the request.
                _txtAllWords2SearchAdvancedValue.AddEncodeUri = true;
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement0.Value = _txtAllWords2SearchAdvancedValue;
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[2] = _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement0;
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[3] = new MVCViewArgument {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())};
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[4] = new MVCViewArgument {
                    Name = "startIndex",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())};
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[5] = new MVCViewArgument {
                    Name = "endIndex",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())};
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[6] = new MVCViewArgument {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())};
                // Unlike the string arguments, this value is a jQuery expression evaluated in the
                // browser. It reports whether the advanced parameter row is currently visible.
                // AvoidCommas and AvoidEncode are set on it, and string arguments get neither
                // flag.
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[7] = new MVCViewArgument {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                            AvoidCommas = true},
                    AvoidEncode = true};
                // Dereferences SearchCriteria.Value, so the model's search criteria must hold a
                // value before the button is built.
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[8] = new MVCViewArgument {
                    Name = "orderParam",
                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())};
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[9] = new MVCViewArgument {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())};
                // The four advanced-search fields below follow the same pattern as
                // allWords2Search: a named argument whose value is read lazily from a form element
                // field and flagged for URI encoding.
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement1 = new MVCViewArgument();
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement1.Name = "name";
                _txtNameValue = new MVCViewFormElementArgumentValue();
                _txtNameValue.Element = () => {
                    return this._txtName;
                };
                _txtNameValue.AddEncodeUri = true;
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement1.Value = _txtNameValue;
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[10] = _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement1;
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement2 = new MVCViewArgument();
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement2.Name = "extension";
                _txtExtensionValue = new MVCViewFormElementArgumentValue();
                _txtExtensionValue.Element = () => {
                    return this._txtExtension;
                };
                _txtExtensionValue.AddEncodeUri = true;
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement2.Value = _txtExtensionValue;
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[11] = _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement2;
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement3 = new MVCViewArgument();
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement3.Name = "icon";
                _txtIconValue = new MVCViewFormElementArgumentValue();
                _txtIconValue.Element = () => {
                    return this._txtIcon;
                };
                _txtIconValue.AddEncodeUri = true;
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement3.Value = _txtIconValue;
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[12] = _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement3;
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement4 = new MVCViewArgument();
                // The radio button group is sent the same way as the text boxes, through a
                // deferred lambda with encoding enabled.
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement4.Name = "restricted";
                _rdbgRestrictedValue = new MVCViewFormElementArgumentValue();
                _rdbgRestrictedValue.Element = () => {
                    return this._rdbgRestricted;
                };
                _rdbgRestrictedValue.AddEncodeUri = true;
                _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement4.Value = _rdbgRestrictedValue;
                _btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments[13] = _btnSearchButtonBtnSearchButtonOnClickTriggerArgumentsElement4;
                // The array is wrapped in an argument collection in its index order, which is the
                // order arguments are attached to the trigger.
                _btnSearchButtonBtnSearchButtonOnClickTrigger.Arguments = new MVCViewArgumentCollection(_btnSearchButtonBtnSearchButtonOnClickTriggerMVCViewArgumentCollectionArguments);
                this._btnSearchButton.OnClick.Add(_btnSearchButtonBtnSearchButtonOnClickTrigger);
                // Registers the finished button in ViewData so the view can render it by its id.
                this.ViewData["btnSearchButton"] = _btnSearchButton;
                // Links the button to the "FileExtensionManagement.AdvancedSearchAjax" service
                // action key. This is the same action its click trigger calls.
                this.GetServiceActionConfiguration(new string[] {
                            "FileExtensionManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the "(Back to simple search)" link once. It is the counterpart of the advanced
        /// search link, with the same two toggle calls and the same action key.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement() {
            if ((this._lnkCollapseFields == null)) {
                StringValueWrapper _lnkCollapseFieldsHelpTextObjDict;
                _lnkCollapseFieldsHelpTextObjDict = new StringValueWrapper("(Back to simple search)");
                this._lnkCollapseFields = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.lnkCollapseFields");
                this._lnkCollapseFields.Controller = this;
                this._lnkCollapseFields.Id = "lnkCollapseFields";
                this._lnkCollapseFields.HelpText = _lnkCollapseFieldsHelpTextObjDict;
                this._lnkCollapseFields.Title = _lnkCollapseFieldsHelpTextObjDict;
                this._lnkCollapseFields.Text = _lnkCollapseFieldsHelpTextObjDict;
                // OpenInNewWindow is a delegate that always returns false, so the link never opens
                // a new window.
                this._lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    return false;
                });
                // Same placeholder serialization as the search button: each placeholder of a
                // format caption becomes an empty-key entry in data-sentencevalues.
                if ((this._lnkCollapseFields.Text is StringFormatValueWrapper)) {
                    List<object> attributeWbjList;
                    StringFormatValueWrapper _lnkCollapseFieldsHelpTextObjDictPlcHlder;
                    attributeWbjList = new List<object>();
                    _lnkCollapseFieldsHelpTextObjDictPlcHlder = ((StringFormatValueWrapper)(this._lnkCollapseFields.Text));
                    foreach (IValueWrapper<string> plcHlds1 in _lnkCollapseFieldsHelpTextObjDictPlcHlder.Values) {
                        attributeWbjList.Add(new {
                                    key = string.Empty,
                                    value = ((plcHlds1.HasValue ? plcHlds1.Value : string.Empty))});
                    }
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeWbjList);
                }
                // Two client calls toggle the quick and the advanced parameter rows in turn. When
                // exactly one row is visible, one click hides it and shows the other, which
                // switches between simple and advanced search.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Shares the "toggleadvancedsearch" key with the advanced search link, because
                // both links perform the same toggle.
                this.GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, _lnkCollapseFields);
                // Registered after the service action configuration. The search button does these
                // two steps in the opposite order.
                this.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the "(Advanced search)" link once. It matches the collapse link except for its
        /// id, caption and the AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement() {
            if ((this._lnkAdvancedSearch == null)) {
                StringValueWrapper helpTextObjDict1;
                helpTextObjDict1 = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.lnkAdvancedSearch");
                this._lnkAdvancedSearch.Controller = this;
                this._lnkAdvancedSearch.Id = "lnkAdvancedSearch";
                this._lnkAdvancedSearch.CssClass = "AdvancedSearchText";
                this._lnkAdvancedSearch.HelpText = helpTextObjDict1;
                this._lnkAdvancedSearch.Title = helpTextObjDict1;
                this._lnkAdvancedSearch.Text = helpTextObjDict1;
                // The link always stays in the current window.
                this._lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    return false;
                });
                // Placeholder values of a format caption are serialized into data-sentencevalues,
                // with empty keys and empty strings for unset values.
                if ((this._lnkAdvancedSearch.Text is StringFormatValueWrapper)) {
                    List<object> attributeWbjList;
                    StringFormatValueWrapper helpTextObjDictPlcHlder1;
                    attributeWbjList = new List<object>();
                    helpTextObjDictPlcHlder1 = ((StringFormatValueWrapper)(this._lnkAdvancedSearch.Text));
                    foreach (IValueWrapper<string> plcHlds2 in helpTextObjDictPlcHlder1.Values) {
                        attributeWbjList.Add(new {
                                    key = string.Empty,
                                    value = ((plcHlds2.HasValue ? plcHlds2.Value : string.Empty))});
                    }
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeWbjList);
                }
                // Toggles the same two rows as the collapse link, in the same order. That is why
                // either link can undo the other.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Uses the same action key as the collapse link. The toggle configuration
                // therefore applies to both links alike.
                this.GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, _lnkAdvancedSearch);
                this.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the first form separator row of the main form table, with a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // ParentElement is copied from the form table field at this moment. If that field
                // is still null here, the row keeps a null parent, so the form table should be
                // initialized first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before Cells.Add so that the cell field holds an
                // instance when it is added. If the cell already exists, the existing instance is
                // added.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the separator row's only cell, styled with the FormSeparator class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
                // The parent link points back to the separator row field. Called from the row
                // initializer, that field is already set because the row is assigned before this
                // method runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }

        /// <summary>
        /// Builds the title row of the form table, following the same create, link to parent, then
        /// add cell order as the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                // The parent is read from the form table field at this point, so the same
                // initialization order applies as for the separator row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The title row's cell is created first so that its field is set when the next
                // line adds it to Cells.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
    }
}
