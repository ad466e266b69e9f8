/*
 * Builds part of a server-side view element tree on demand: a grid title span, a closing ")" span,
 * and a search-summary row containing a table with a result-text cell and a buttons cell. Each
 * Initialize method creates its element only while the backing field is still null, setting
 * Controller, Id and ParentElement. Container methods then create an empty child collection, call
 * the child's initializer and add that child's field. Because each child reads its parent's field
 * for ParentElement, a parent's field is assigned before its children are initialized.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Mvc.Core.Models;


#pragma warning disable 0108
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
	/// Generated base class for <see cref="LanguageManagementBulkActionController"/>.
	/// </summary>
	public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionModel>
	{
		#region Methods for initialization of elements
        /// <summary>
        /// Builds the grid title span. Its help text, tooltip and text all come from the
        /// perspective placeholder lookups for the key "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
				};
				// The text lookup also receives the span itself. This means the span must already
				// be assigned to the field before its text is resolved.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

        /// <summary>
        /// Builds the closing span, whose text is the literal ")". It is shown only after a search
        /// has run, alongside the friendly search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// This block runs only when Text is a StringFormatValueWrapper. It copies each
				// format value into the data-sentencevalues attribute. With values "a" and an
				// empty one, the list becomes {Index "", Value "a"} and {Index "", Value ""}
				// before JSON serialization.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var sentenceValueList = new List<object>();
					var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (var value in valueWrapper.Values)
					{
					    sentenceValueList.Add(new
					                          {
					                              Index = string.Empty,
					                              Value = value.HasValue ? value.Value : string.Empty
					                          }); 
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
			}
		}

        /// <summary>
        /// Builds the row that holds the search summary. It contains a single cell created by the
        /// next initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The Cells collection must exist before the child is added. If the child field
				// was already set, its initializer does nothing, and the existing cell is added
				// here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

        /// <summary>
        /// Builds the single cell of the search summary row, using CSS class "SingleTD". It wraps
        /// the friendly search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

        /// <summary>
        /// Builds the table that holds the search result text and its buttons.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}

        /// <summary>
        /// Builds the table's only row. It has two cells: the result text and the buttons.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The add order sets the cell order, so the result-text cell comes before the
				// buttons cell.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}

        /// <summary>
        /// Builds the cell with CSS class "SearchFriendlyText". It wraps the span that shows the
        /// search result text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					CssClass = "SearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}

        /// <summary>
        /// Builds the result text span as an MVCViewSpanEllipsis. It is configured with 150 as the
        /// number of characters to display and "(...)" as the ellipsis symbol.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = "(...)",
				};
				// The text starts as an empty string wrapper, so the span has no text until
				// something else replaces Text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
				// This is the same data-sentencevalues step as for the closing span. It runs only
				// if Text is a StringFormatValueWrapper, and each value becomes an entry whose
				// Index is empty and whose Value is the wrapped value or an empty string.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					var sentenceValueList = new List<object>();
					var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach (var value in valueWrapper.Values)
					{
					    sentenceValueList.Add(new
					                          {
					                              Index = string.Empty,
					                              Value = value.HasValue ? value.Value : string.Empty
					                          }); 
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
			}
		}

        /// <summary>
        /// Builds the buttons cell with CSS class "Buttons". It holds two links: reset search and
        /// save search.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					CssClass = "Buttons",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// Each link is initialized just before it is added, so the field is set when
				// passed to Add. The reset link is added first, which puts it ahead of the save
				// link in ChildElements.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// The save search link goes in second, following the same initialize-then-add
				// pattern as the reset link.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		#endregion
	}
}
#pragma warning restore 0108
