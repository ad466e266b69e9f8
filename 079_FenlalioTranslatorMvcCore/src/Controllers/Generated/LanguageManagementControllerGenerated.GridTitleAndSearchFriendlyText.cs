/*
 * Builds, on first call only, part of the language management page's view element tree: the grid
 * title span, the span that closes it, and the row that shows the friendly text of an executed
 * search with its buttons. Each initializer checks its backing field for null, creates the element
 * with its id, parent and CSS class, then runs its children's initializers and adds each child to
 * its own collection, so one call on a row builds its whole subtree. Parents are read from fields
 * at creation time, so a parent's field must already be set before a child initializer runs, or
 * the child's ParentElement is null. The closing span and the friendly search table both depend on
 * the model's SearchExecuted flag for visibility.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.Translator.Services.Contracts;
	
	public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
	{
		#region Elements
		
		/// <summary>
		/// Creates the grid title span, whose help text, tooltip and text all come from the
		/// perspective placeholder named GridTitle; a second call does nothing because the field is
		/// then non-null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
		    {
		        // ParentElement takes the title-row cell field as it is right now, so that cell
		        // must be initialized before this method runs.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
		            HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
		            Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
		            
		        };
				// Text is set after construction because the placeholder lookup is given the span
				// itself, and the field holds no value until the object initializer has finished.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
		    }
		}
		/// <summary>
		/// Creates the span that closes the grid title with a literal closing parenthesis; it is
		/// shown only after a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
		    {
		        // The visibility lambda is stored rather than run here, so it reads
		        // Model.SearchExecuted each time visibility is evaluated; it uses the same
		        // condition as the friendly search table, so the two appear and disappear
		        // together.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
		            IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
		        };
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// When the text is a format wrapper, its format values are exported to the page in
				// a data-sentencevalues attribute.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var args = new List<object>();
					var formatHolder = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					// Each value becomes a pair with an empty key; a value whose HasValue is false
					// becomes an empty string, so values [a, missing] give [{key:"", value:a},
					// {key:"", value:""}].
					foreach(var arg in formatHolder.Values)
						args.Add(new { key = string.Empty, value = arg.HasValue ? arg.Value : string.Empty});
					
					// The serialized list keeps the order of formatHolder.Values, one entry per
					// value.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args);
				}
		    }
		}
		/// <summary>
		/// Builds the row that holds the friendly search text; the row itself has no visibility
		/// condition, only the table nested inside it does.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
		            Cells = new MVCViewTableCellCollection(),
		        };
				
				// The child cell is initialized before the Add so its field is non-null when
				// added, and because this block runs only while the row is null, the cell is never
				// added twice.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
		    }
		}
		/// <summary>
		/// Creates the single SingleTD cell of the friendly search row, holding the friendly search
		/// table as its only child.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
		            CssClass = "SingleTD",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
		            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		        };
				
				// Runs the table initializer first so the table's ParentElement can read this
				// cell's field, which is already assigned at this point.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
		    }
		}
		/// <summary>
		/// Creates the table that wraps the search text and its buttons; it is hidden until a
		/// search has run, by the same delegate condition as the closing title span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
		            IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
		            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		        };
				
				// The table gets exactly one row, added after it is fully built.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
		    }
		}
		/// <summary>
		/// Creates the table's row, which holds two cells.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
		            Cells = new MVCViewTableCellCollection(),
		        };
				
				// The cells are added in this order, text cell first and buttons cell second, and
				// that is their order in the Cells collection.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
		    }
		}
		/// <summary>
		/// Creates the SearchFriendlyText cell, which holds only the search result span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
		            CssClass = "SearchFriendlyText",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
		            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		        };
				
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
		    }
		}
		/// <summary>
		/// Creates the span for the search result text, set to display 150 characters with "(...)"
		/// as its ellipsis symbol.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
		            NumberOfCharactersToDisplay = 150,
		            EllipsisSymbol = "(...)",
		            
		        };
				// The span starts with an empty text; nothing in this method fills it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
				// Same format-value export as for the closing title span: each value becomes an
				// empty-keyed pair, serialized into data-sentencevalues.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					var args = new List<object>();
					var formatHolder = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach(var arg in formatHolder.Values)
						args.Add(new { key = string.Empty, value = arg.HasValue ? arg.Value : string.Empty});
					
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args);
				}
		    }
		}
		/// <summary>
		/// Creates the Buttons cell and fills it with the reset-search link and then the
		/// save-search link, in that order.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
		            CssClass = "Buttons",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
		            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		        };
				
				// Each link's initializer runs just before its Add, so the link field is already
				// set when it is added, and its parent, this cell's field, is already assigned.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// The save link comes second in ChildElements because it is added after the reset
				// link.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
		    }
		}
		
		#endregion
	}
	
	
	
}
