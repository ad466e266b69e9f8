/*
 * Lazily builds the view-element subtree for the form's title-row cell and its
 * search-friendly-text row, as part of a bulk-action management controller. Each Initialize method
 * creates its element only while its backing field is null. It sets Controller, Id and
 * ParentElement, then runs child initializers and adds the fields they fill to its own
 * ChildElements or Cells collection. A child reads its parent's field as ParentElement, so a
 * parent initializer has to assign its field before calling its children. Most spans and the
 * friendly search table decide visibility later, through delegates that read Model.SearchExecuted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
		{
	/// <summary>
	/// Builds the GridTitle cell and fills it with five spans in a fixed order: "SEARCH RESULTS (",
	/// "SEARCH RESULTS FOR", "Filtering over: ", the placeholder-driven grid title, then ")". The
	/// first and last span wrap the grid title in parentheses, so reordering the Add calls changes
	/// the assembled sentence.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
	{
		// The null guard makes a repeated call a no-op, so children are never added to the
		// collection twice.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
				CssClass = "GridTitle",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
			
			// Each child initializer must run before the Add that follows it, because the Add
			// passes the field the initializer has just assigned.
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
	

	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
		{
			// One wrapper instance serves as HelpText, Title and Text, so all three show the same
			// literal.
			var data1 = new StringValueWrapper("SEARCH RESULTS (");	
			// The constructor argument is the element Id with a dotted qualifier in front of it.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				HelpText = data1,
				Title = data1,
				Text = data1,
			};

			// This branch runs only when Text is a StringFormatValueWrapper. It writes one entry
			// per format value, in order. For example, values "a" and an unset value produce
			// [{text:"", textValue:"a"}, {text:"", textValue:""}].
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
			{
				var collection = new List<object>();
				var elementText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in elementText.Values)
				{
					// An unset value becomes an empty string instead of being skipped, so the
					// number of entries always matches the number of Values.
					collection.Add(new { text = string.Empty, textValue = value.HasValue ? value.Value : string.Empty });
				}

				// The serialized entry list is stored in the span's data-sentencevalues HTML
				// attribute.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(collection);
			}
		}
	}
	

	/// <summary>
	/// Same construction as the advanced-search title, with its own literal and Id. Its visibility
	/// uses the same SearchExecuted test, so both title spans show or hide together.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
	{
		// Guarded like the other initializers, so the span is built once per controller instance.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
		{
			var data2 = new StringValueWrapper("SEARCH RESULTS FOR");	
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				HelpText = data2,
				Title = data2,
				Text = data2,
			};

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
			{
				var collection = new List<object>();
				var elementText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in elementText.Values)
				{
					collection.Add(new { text = string.Empty, textValue = value.HasValue ? value.Value : string.Empty });
				}

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(collection);
			}
		}
	}
	

	/// <summary>
	/// Builds the "Filtering over: " span. It differs from the two title spans only in its literal,
	/// Id and the FilteringOver CSS class.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
	{
		// A non-null field means the span already exists, and the method returns without changes.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
		{
			var data3 = new StringValueWrapper("Filtering over: ");	
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
				CssClass = "FilteringOver",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				HelpText = data3,
				Title = data3,
				Text = data3,
			};

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
			{
				var collection = new List<object>();
				var elementText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in elementText.Values)
				{
					collection.Add(new { text = string.Empty, textValue = value.HasValue ? value.Value : string.Empty });
				}

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(collection);
			}
		}
	}
	

	/// <summary>
	/// Builds the span whose Text, HelpText and Title all come from the perspective-placeholder
	/// helpers keyed by "GridTitle", not from fixed literals. It sets no IsVisible of its own.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
		{
			// Text is assigned after the object initializer because the placeholder value call
			// receives the span itself as an argument.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
				Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
			};
			
						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
		}
	}
	

	/// <summary>
	/// Builds the ")" span that closes the parenthesis opened by the "SEARCH RESULTS (" span. It
	/// shares that span's SearchExecuted visibility test.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
		{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
			};
						// Text is assigned after construction and is a plain StringValueWrapper,
						// so HelpText and Title stay unset on this span.
						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");

			// As in the other spans, the data-sentencevalues attribute is written only when Text
			// is a StringFormatValueWrapper.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
			{
				var collection = new List<object>();
				var elementText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in elementText.Values)
				{
					collection.Add(new { text = string.Empty, textValue = value.HasValue ? value.Value : string.Empty });
				}

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(collection);
			}
		}
	}
	
	/// <summary>
	/// Builds the form row that holds the friendly search summary. Unlike the cell builders, it
	/// collects its child in a Cells collection, not ChildElements.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				Cells = new MVCViewTableCellCollection(),
			};
			
			// The cell initializer reads this row's field as its parent, so the row has to be
			// assigned first, as it is just above.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
		}
	}
	

	/// <summary>
	/// Builds the row's single cell with the SingleTD class. Its only child is the friendly search
	/// table.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
				CssClass = "SingleTD",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
			
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
		}
	}
	

	/// <summary>
	/// Builds the nested table that is shown only when Model.SearchExecuted holds true. Equals
	/// gives false for a null inner value, so an unknown search state hides the table.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
		{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
			};
			// ChildElements is created after the object initializer but before the row initializer
			// runs, so the Add below always has a collection to add to.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The row initializer assigns the field that the next line adds as the table's only
			// child.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
		}
	}
	}
}
