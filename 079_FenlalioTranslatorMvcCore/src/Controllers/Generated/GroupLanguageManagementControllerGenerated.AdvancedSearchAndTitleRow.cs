/*
 * Builds and caches the view elements for a management page: an advanced-search link and two rows
 * of a form table, a separator row and a title row whose one cell holds several title spans. Each
 * Initialize method first checks its backing field for null, so only the first call creates the
 * element and later calls reuse it. A parent method assigns its own field before calling the child
 * initializers, because each child reads that field as its ParentElement while it is being built.
 * The parent then adds the child fields to its Cells or ChildElements, and the order of those adds
 * sets the order of the children. The title spans decide visibility through a delegate that reads
 * the model's SearchExecuted value whenever IsVisible is read, not when the span is built.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Element = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using MvcBase = Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using NClass = System.Type;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
/// <summary>
/// Class implements the generated controller to support class inheritance and at the same time allow developers to customize auto-generated files.
/// </summary>
public abstract partial class GroupLanguageManagementControllerGenerated: TranslatorManagementControllerBase<GroupLanguageManagementModel>
{
    /// <summary>
    /// Initializes MVCViewElement _lnkAdvancedSearch .
    /// </summary>
    public virtual void InitializeAdvancedSearchElement()
    {
        
        if (_lnkAdvancedSearch == null)
        {
        	// One wrapper instance is used for HelpText, Title and Text, so the tooltip, title and
        	// visible label all show the same string.
        	var _lnkAdvancedSearchTextWrapper = new StringValueWrapper("(Advanced search)");
                // The string passed to the constructor is a dotted key for this element, separate
                // from the short Id used in the page; OpenInNewWindow is a delegate that always
                // yields false.
                _lnkAdvancedSearch =
                    new Element.MVCViewLink("Translator.Core.GroupLanguageManagement.lnkAdvancedSearch")
                    {
                            Controller = this,
							Id = "lnkAdvancedSearch",
							CssClass = "AdvancedSearchText",
							HelpText = _lnkAdvancedSearchTextWrapper,
							Title = _lnkAdvancedSearchTextWrapper,
							Text = _lnkAdvancedSearchTextWrapper,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
			// Runs only when the label is a format wrapper. It exposes the wrapper's format values
			// to the page as a JSON attribute; a plain string wrapper skips this block and gets no
			// data-sentencevalues attribute.
			if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var localWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				// Each format value becomes one entry with an empty Key, in the wrapper's order.
				// For example, values ["en", absent] become
				// [{Key:"",Value:"en"},{Key:"",Value:""}], because an absent value is written as
				// an empty string.
				foreach (var item in localWrapper.Values)
				{
					values.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
				}
				// JsonHelper.SerializeToHtmlAttribute prepares the list for placement inside an
				// HTML attribute value.
				_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			} 

			// Two click triggers are added, and one click runs both in the order they were added.
			// Each calls the client-side toggleVisibility function with a literal selector, so the
			// quick-search row and the advanced-search row are both toggled.
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "toggleVisibility",
				Arguments = new MVCViewArgumentCollection(
					new []
					{
						new MVCViewArgument
						{
							// The literal value is passed to the script unchanged, as an id
							// selector for the quick-search parameter row.
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					})
			});
			
			// The second trigger targets the advanced-search parameter row, so both rows are
			// toggled by the same click.
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "toggleVisibility",
				Arguments = new MVCViewArgumentCollection(
					new []
					{
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					})
			});
         
            // Passes the link, with its click triggers already attached, to
            // GetServiceActionConfiguration under the single action name "toggleadvancedsearch".
            GetServiceActionConfiguration(new List<string>() { "toggleadvancedsearch" },_lnkAdvancedSearch);        
            // The ViewData entry is written inside the null check, so it is set only by the call
            // that creates the link. A later call that finds the field already set does not write
            // it again.
            this.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
        }
    }

    /// <summary>
    /// Initializes MVCViewElement _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 .
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
    {
        
        // The separator row holds exactly one cell, which has the FormSeparator style.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
        {
                // ParentElement takes the value of the form table field at this moment; if that
                // field is still null here, the row's ParentElement is null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 =
                    new Element.MVCViewTableRow(null)
                    {
                            Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
						
                    };

                // A new empty cell collection is created before the cell is added, so the row
                // holds only the cell built below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Element.MVCViewTableCellCollection();
		// The cell must be initialized before the Add on the next line, or a null field would be
		// added; the cell finds the row as its parent because the row was assigned above.
		InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
		_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
        }
    }

    /// <summary>
    /// Initializes MVCViewElement _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 .
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
    {
        
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
        {
                // ParentElement refers to the separator row, which is assigned before this method
                // is called from the row's initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 =
                    new Element.MVCViewTableCell(null)
                    {
                            Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
							CssClass = "FormSeparator",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
						
                    };
        }
    }

    /// <summary>
    /// Initializes MVCViewElement _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow .
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
    {
        
        // Like the separator row, the title row has one cell; that cell carries the title spans.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
        {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow =
                    new Element.MVCViewTableRow(null)
                    {
                            Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
						
                    };

                // The cell is created by its initializer first and only then added to the row's
                // own cell collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Element.MVCViewTableCellCollection();
		InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
        }
    }

    /// <summary>
    /// Initializes MVCViewElement _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 .
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
    {
        
        // The cell uses the GridTitle style and holds five children instead of table cells.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
        {
                // The cell field is assigned before any span is built, so each span's
                // ParentElement points at this cell and not at null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 =
                    new Element.MVCViewTableCell(null)
                    {
                            Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
							CssClass = "GridTitle",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
						
                    };

                // The spans are added in a fixed order: advanced-search title, quick-search title,
                // filtering-over label, grid title, grid title end. This order is the order of the
                // children in the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// Each initializer is called directly before the Add that uses its field, so every field
		// is set when it is added.
		InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
		InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
		InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
		// The grid title and grid title end elements are created and added in the same way as the
		// three spans above.
		InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
		InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
        }
    }

    /// <summary>
    /// Initializes MVCViewElement _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle .
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
    {
        
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
        {
        	// The text ends with an open parenthesis and no closing one.
        	var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrapper = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible compares the model's SearchExecuted value with true using
                // object.Equals, so the span shows only when that value is true; false or null
                // hides it. The check runs each time visibility is read, so it follows the current
                // model.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle =
                    new Element.MVCViewSpan("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                    {
                            Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
							IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
							HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrapper,
							Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrapper,
							Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrapper,
                    };
			// The same format-value export as on the link; a plain string wrapper, as set above,
			// leaves the attribute unset.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var localWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
				// Absent values are written as empty strings, so the JSON list has one entry for
				// each format value and keeps their positions.
				foreach (var item in localWrapper.Values)
				{
					values.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
				}
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			} 
        }
    }

    /// <summary>
    /// Initializes MVCViewElement _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle .
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
    {
        
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
        {
        	// This text differs from the advanced-search title; it has no parenthesis and no
        	// trailing space.
        	var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
                // This span has the same visibility condition as the advanced-search title, so
                // after a search both titles are shown together and neither is chosen over the
                // other.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle =
                    new Element.MVCViewSpan("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                    {
                            Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
							IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
							HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrapper,
							Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrapper,
							Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrapper,
                    };
			// Builds the data-sentencevalues attribute only when the text is a format wrapper,
			// with one empty-key entry for each value.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var localWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
				foreach (var item in localWrapper.Values)
				{
					values.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
				}
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			} 
        }
    }

    /// <summary>
    /// Initializes MVCViewElement _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver .
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
    {
        
        // Unlike the two titles, this span has its own style class, FilteringOver, while using the
        // same visibility rule.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
        {
        	// The trailing space keeps this label apart from whatever text is rendered after it.
        	var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextWrapper = new StringValueWrapper("Filtering over: ");
                // Visible under the same condition as the two titles, only when SearchExecuted
                // holds true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver =
                    new Element.MVCViewSpan("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                    {
                            Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
							CssClass = "FilteringOver",
							IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
							HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextWrapper,
							Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextWrapper,
							Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverTextWrapper,
                    };
			// This is the same attribute export as above: each format value becomes a Key/Value
			// entry, and absent values become empty strings.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var localWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
				foreach (var item in localWrapper.Values)
				{
					values.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
				}
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			} 
        }
    }
}
}
