/*
 * Builds the view elements for the title row of the form table in the main table's middle cell,
 * and for the row below it that holds the friendly search table. It does so lazily, one element at
 * a time. Each Initialize method creates its element only while the backing field is null, wires
 * Controller, Id and ParentElement, then calls its child initializers and adds their fields in
 * order, so that order decides render order. A parent's field is assigned before its children are
 * built, because each child reads that field for its ParentElement. Most visibility checks here
 * are delegates that read Model.SearchExecuted each time IsVisible is evaluated, not when the
 * element is built.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	#region Usings

	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MetaModels;
	#endregion
	public abstract partial class ContentItemManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementModel>
		
	{
		
		/// <summary>
		/// Builds the title cell, styled GridTitle, and fills it with five spans in a fixed order:
		/// advanced title, quick title, filtering-over label, grid title, closing span. Reordering
		/// the Add calls reorders the rendered text, for example "SEARCH RESULTS (" then the grid
		/// title then ")".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
			// The null check makes repeated calls no-ops, so the five children are never added
			// twice to the same cell.
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
			{
				// The cell is stored before any child initializer runs, so each span's
				// ParentElement gets this cell rather than null. Its own ParentElement is the
				// title row field, which must already be set by the caller or it stays null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", ChildElements = new MVCViewElementCollection<MVCViewElement>(), CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };
				
				// Each child initializer only fills its field; the Add below then attaches
				// whatever instance that field holds, including one created earlier.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
				
			}
		}
		
		/// <summary>
		/// Creates the advanced-search title span, shown only while the model reports that a search
		/// has been executed.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper spnAdvancedSearchTitleText = new StringValueWrapper("SEARCH RESULTS (");
				// IsVisible is a delegate, so the SearchExecuted check runs whenever visibility is
				// read, for example at render time after the model has been bound.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return Model.SearchExecuted.Value.Value == true;
				}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnAdvancedSearchTitleText, Title = spnAdvancedSearchTitleText, Text = spnAdvancedSearchTitleText };
				// The branch runs only when Text is a StringFormatValueWrapper. It turns each
				// format value into an entry with an empty translationKey, and uses an empty
				// string for a value that has none. For values "3" and a missing one, the
				// attribute holds two entries: translationValue "3" and translationValue "".
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var sentenceFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach(var vals in sentenceFormat.Values)
					{
						textValues.Add(new {
							translationKey = string.Empty,
							translationValue = vals.HasValue ? vals.Value : string.Empty
						});
					}

					// The list is stored as JSON in the data-sentencevalues HTML attribute through
					// JsonHelper.SerializeToHtmlAttribute, replacing any earlier value under that
					// key.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the quick-search title span. It uses the same shared-wrapper and
		/// data-sentencevalues steps as the advanced title, and the same SearchExecuted visibility
		/// condition.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null))
			{
				StringValueWrapper spnQuickSearchTitleText = new StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return Model.SearchExecuted.Value.Value == true;
				}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnQuickSearchTitleText, Title = spnQuickSearchTitleText, Text = spnQuickSearchTitleText };
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var sentenceFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach(var vals in sentenceFormat.Values)
					{
						textValues.Add(new {
							translationKey = string.Empty,
							translationValue = vals.HasValue ? vals.Value : string.Empty
						});
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the "Filtering over: " label span with CssClass FilteringOver. Like the two
		/// title spans, it is hidden until a search has been executed.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null))
			{
				StringValueWrapper spnFilteringOverText = new StringValueWrapper("Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass = "FilteringOver", IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return Model.SearchExecuted.Value.Value == true;
				}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnFilteringOverText, Title = spnFilteringOverText, Text = spnFilteringOverText };
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var sentenceFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach(var vals in sentenceFormat.Values)
					{
						textValues.Add(new {
							translationKey = string.Empty,
							translationValue = vals.HasValue ? vals.Value : string.Empty
						});
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the grid title span with no IsVisible assignment, so its visibility is whatever
		/// MVCViewSpan has by default. All of its texts come from the perspective placeholder
		/// helpers, keyed by "GridTitle".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle") };
				// Text is assigned after construction because the placeholder helper takes the
				// span itself as an argument, so the span must already exist.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle",_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle",_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
		
		/// <summary>
		/// Creates the closing span that follows the grid title. It shares the SearchExecuted
		/// condition with the opening title spans and sets no HelpText or Title.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return Model.SearchExecuted.Value.Value == true;
				}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 };
				// Text is a plain StringValueWrapper holding ")", so the check below succeeds only
				// if that wrapper is itself a StringFormatValueWrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var sentenceFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach(var vals in sentenceFormat.Values)
					{
						textValues.Add(new {
							translationKey = string.Empty,
							translationValue = vals.HasValue ? vals.Value : string.Empty
						});
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the row under the title row that holds the search description, with an empty
		/// Cells collection that gets exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null))
			{
				// The row's ParentElement is the form table field, which must be set before this
				// runs or the link is null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", Cells = new MVCViewTableCellCollection(), ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				
				// The cell field is filled by the call above before this Add, so the row never
				// receives a null cell from this path.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
				
			}
		}
		
		/// <summary>
		/// Creates the single cell, styled SingleTD, that wraps the friendly search table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", ChildElements = new MVCViewElementCollection<MVCViewElement>(), CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText };
				
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
				
			}
		}
		
		/// <summary>
		/// Creates the friendly search table, which is shown only while SearchExecuted is true. It
		/// is given a child collection and then its first row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement() {
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return Model.SearchExecuted.Value.Value == true;
				}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 };
				// ChildElements is assigned after construction and before the row initializer
				// runs, so the Add below has a collection to write into.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The row initializer fills the Row1 field, which the next line adds as the
				// table's only child built here.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
				
			}
		}
		

	}
}
