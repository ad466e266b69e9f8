/*
 * Builds, on first use, the view elements of a content-item bulk-action search form, and caches
 * each one in a controller field so later calls keep the first instance. The 'Go' button posts the
 * current paging, search and form values to the AdvancedSearchAjax action by Ajax GET. Two links
 * each toggle the quick-search and advanced-search rows. Two table rows are created, each wired to
 * its first cell, which must be built before it is added.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// Base controller class that pretends to represent the functionalities from ContentItemManagementBulkAction
    /// </summary>
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the 'Go' button.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Lazy guard: once the field is set, later calls do nothing, so the triggers and
            // arguments below are added only once.
            if (_btnSearchButton == null)
            {
                //* Define element localization string.
                var localizedStringbtnSearchButton = new StringValueWrapper("Go");
                
                //* Define the element properties.
                _btnSearchButton = new MVCViewButton("CommonLibrary.Common.ContentItemManagementBulkAction.btnSearchButton") {Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = localizedStringbtnSearchButton, Title = localizedStringbtnSearchButton, Text = localizedStringbtnSearchButton };
                

                // Only a format-style text carries substitution values; each value is exposed to
                // the client through a data attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var divSentenceValues = new List<object>();
                    var val = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var literal in val.Values)
                    {
                        // Each value becomes a pair with an empty key, and a missing value becomes
                        // an empty string; e.g. values "3" and none give
                        // [{Key:"",Value:"3"},{Key:"",Value:""}].
                        divSentenceValues.Add(new { Key = string.Empty, Value = literal.HasValue ? literal.Value : string.Empty });
                    }
                    // The attribute name is the data prefix joined to the sentence-values name,
                    // and the list is serialized for safe use inside an HTML attribute.
                    _btnSearchButton.Attributes[MVCViewElement.DATA_ATTRIBUTE_PREFIX + MVCViewElement.SENTENCE_VALUES_ATTRIBUTE_NAME] = JsonHelper.SerializeToHtmlAttribute(divSentenceValues);
                }
                
                //* Define the element actions.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
		        {
			        AreaName = AREA_NAME,
                    ControllerName = "ContentItemManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
		            UseAjax = true, 
                    BlockForm = true,
		            Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Convert.ToString(Model.CurrentPerspective)) }, 
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Convert.ToString(Model.InitAction)) }, 
                    new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } }, 
                    new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Convert.ToString(Model.PageNumber)) }, 
                    new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Convert.ToString(Model.StartIndex)) }, 
                    new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Convert.ToString(Model.EndIndex)) }, 
                    new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Convert.ToString(Model.CurrentPagingStyle)) }, 
                    new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue {AvoidCommas = true, Literal = "$('#trAdvancedSearchParams').is(':visible')"}, AvoidEncode = true }, 
                    new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Convert.ToString(Model.SearchCriteria.Value.OrderParam)) }, 
                    new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Convert.ToString(Model.SearchExecuted)) }, 
                    new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true } }, 
                    new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription, AddEncodeUri = true } }, 
                    new MVCViewArgument { Name = "code", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCode, AddEncodeUri = true } }}) 
		        });
		        // The button is registered in ViewData under its id before the service action
		        // configuration is applied, which is the reverse of the order the two links below
		        // use.
		        ViewData["btnSearchButton"] = _btnSearchButton;
                // Links the button to the "ContentItemManagementBulkAction.AdvancedSearchAjax"
                // action key, the same action its click trigger calls.
                GetServiceActionConfiguration(new [] { "ContentItemManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }
        
        /// <summary>
        /// Initializes the '(Back to simple search)' button.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Lazy guard as for the search button, so the two toggle triggers are attached only
            // once.
            if (_lnkCollapseFields == null)
            {
                //* Define element localization string.
                var localizedStringlnkCollapseFields = new StringValueWrapper("(Back to simple search)");
                
                //* Define the element properties.
                _lnkCollapseFields = new MVCViewLink("CommonLibrary.Common.ContentItemManagementBulkAction.lnkCollapseFields") {Controller = this, Id = "lnkCollapseFields", HelpText = localizedStringlnkCollapseFields, Title = localizedStringlnkCollapseFields, Text = localizedStringlnkCollapseFields, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                

                // Same sentence-values handling as the search button: every format value becomes
                // an empty-keyed pair, and a missing value becomes an empty string.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var divSentenceValues = new List<object>();
                    var val = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var literal in val.Values)
                    {
                        divSentenceValues.Add(new { Key = string.Empty, Value = literal.HasValue ? literal.Value : string.Empty });
                    }
                    _lnkCollapseFields.Attributes[MVCViewElement.DATA_ATTRIBUTE_PREFIX + MVCViewElement.SENTENCE_VALUES_ATTRIBUTE_NAME] = JsonHelper.SerializeToHtmlAttribute(divSentenceValues);
                }
                
                //* Define the element actions.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Literal  = "#trQuickSearchParams" } } })
                });
                // Both toggles run in the order they were added: first the quick-search row, then
                // the advanced-search row. The search button reads the advanced row's visibility
                // as displayAdvancedParams.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Literal  = "#trAdvancedSearchParams" } } })
                });
                // Uses the shared "toggleadvancedsearch" key, the same key the '(Advanced search)'
                // link uses, so both links share one configuration entry.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);

                // Stored in ViewData only after its triggers and configuration are set, so the
                // view gets the finished link.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Initializes the '(Advanced search)' button.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Lazy guard: a second call leaves the existing link and its two triggers unchanged.
            if (_lnkAdvancedSearch == null)
            {
                //* Define element localization string.
                var localizedStringlnkAdvancedSearch = new StringValueWrapper("(Advanced search)");
                
                //* Define the element properties.
                _lnkAdvancedSearch = new MVCViewLink("CommonLibrary.Common.ContentItemManagementBulkAction.lnkAdvancedSearch") {Controller = this, Id = "lnkAdvancedSearch", CssClass = "AdvancedSearchText", HelpText = localizedStringlnkAdvancedSearch, Title = localizedStringlnkAdvancedSearch, Text = localizedStringlnkAdvancedSearch, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                

                // Same handling as the other two elements: empty-keyed pairs, with empty strings
                // for missing values.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var divSentenceValues = new List<object>();
                    var val = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var literal in val.Values)
                    {
                        divSentenceValues.Add(new { Key = string.Empty, Value = literal.HasValue ? literal.Value : string.Empty });
                    }
                    _lnkAdvancedSearch.Attributes[MVCViewElement.DATA_ATTRIBUTE_PREFIX + MVCViewElement.SENTENCE_VALUES_ATTRIBUTE_NAME] = JsonHelper.SerializeToHtmlAttribute(divSentenceValues);
                }
                
                //* Define the element actions.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Literal  = "#trQuickSearchParams" } } })
                });
                // These are the same two toggles as on the '(Back to simple search)' link, in the
                // same order, so either link swaps the same pair of rows.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Literal  = "#trAdvancedSearchParams" } } })
                });
                // Shares the "toggleadvancedsearch" configuration key with the collapse link.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);

                // Registered under its id as the ViewData key, which the view uses to find it.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Initializes the 'tbl_main_content.tr_row_middle_cell1.tbl_form.tr_form_separator1' element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Lazy guard: the row and its cell collection are built only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The parent is read from the form-table field at this moment; if that field is
                // still null, the row keeps a null parent. The row only records its parent; it is
                // not added to the parent here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Must run after the row field is assigned, because the cell takes this row as its
                // ParentElement; it must also run before the Add below, or a null cell would be
                // added.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                
                // The cell collection is created fresh just above, so this cell is its only entry.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the 'tbl_main_content.tr_row_middle_cell1.tbl_form.tr_form_separator1.cell1' element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // If this runs before the separator row exists, the cell is created with a null
            // parent, and the guard keeps that null parent on later calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The FormSeparator CSS class is the cell's only styling; it has no text or
                // triggers.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
            }
        }
        
        /// <summary>
        /// Initializes the 'tbl_main_content.tr_row_middle_cell1.tbl_form.tr_title_row' element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Lazy guard: the title row and its cell collection are built only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Builds the row's first cell after the row field is set, so the cell can refer to
                // this row; it must run before the Add below.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                
                // Adds whatever the cell field holds after initialization; this is the only entry
                // in the new collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
    }
}
