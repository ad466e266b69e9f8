/*
 * Builds, on demand, the part of the batch input process management view that shows the grid title
 * line and the friendly search summary table. Each Initialize method creates its view element only
 * while the element's field is still null, then links it to this controller and to its parent
 * element. Container elements go on to create a child collection, call the child's Initialize
 * method, and add the resulting field. The fields are shared across the partial class, so repeat
 * calls change nothing, and a parent must be assigned before its children so their ParentElement
 * is set. The filter label, the closing parenthesis and the summary table are shown only when
 * Model.SearchExecuted holds true, checked whenever their visibility delegate is invoked.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;


using System.Xml.Serialization;
using log4net;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
		public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
		{
			#region
								
			/// <summary>
			/// Creates the "Filtering over: " label span, which is visible only after a search has
			/// run.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
			{
				// The null check means a second call leaves the existing span, and any attribute
				// already set on it, unchanged.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
				{
					// One wrapper instance serves as help text, tooltip and visible text, so all
					// three show the same string.
					var trueValue = new StringValueWrapper("Filtering over: ");
					// ParentElement is read from the title cell field at this moment, so that cell
					// should already be built. IsVisible is a delegate, so the SearchExecuted
					// check runs each time the delegate is invoked, not once here.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
						CssClass = "FilteringOver",
						IsVisible = new DelegateValueWrapper<bool?>((()=> Model.SearchExecuted.Value.Value == true)),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
						HelpText = trueValue,
						Title = trueValue,
						Text = trueValue
					};
					// Only format-style text carries values to pass on, so plain text gets no
					// data-sentencevalues attribute.
					if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
					{
						var values = new List<object>();
						var stringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;

						foreach (var valueWrapper in stringFormat.Values)
						{
							// Each format value becomes an object with an empty valueType and its
							// value, or an empty string when it has none, so the list keeps one
							// entry per value in order. For example, a value "A" followed by an
							// empty wrapper gives
							// [{valueType:"",value:"A"},{valueType:"",value:""}].
							values.Add(
								new
								{
									valueType = String.Empty,
									value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
								});
						}
										
						// The list is stored as JSON in the data-sentencevalues attribute,
						// serialized by JsonHelper for use inside an HTML attribute.
						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
					}
				}
				
			}
							
			/// <summary>
			/// Creates the grid title span, whose help text, tooltip and text all come from the
			/// perspective placeholder helpers under the "GridTitle" key.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
						HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
						Title = InitializePerspectivePlaceholderToolTip("GridTitle")
					};
					// Text is set after construction because the value helper takes the span
					// itself as an argument, and the span exists only once the initializer has
					// run.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
					InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				}
				
			}
							
			/// <summary>
			/// Creates the ")" span that closes the title line. It is visible under the same
			/// SearchExecuted condition as the "Filtering over: " label.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
						IsVisible = new DelegateValueWrapper<bool?>((()=> Model.SearchExecuted.Value.Value == true)),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
					// Same conversion as for the filter label: when the text is format-style, its
					// values are serialized into data-sentencevalues.
					if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
					{
						var values = new List<object>();
						var stringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;

						foreach (var valueWrapper in stringFormat.Values)
						{
							values.Add(
								new
								{
									valueType = String.Empty,
									value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
								});
						}
										
						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
					}
				}
				
			}
							
			/// <summary>
			/// Creates the table row that holds the friendly search text. Its single cell is built
			/// by the cell's Initialize method and added afterwards.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};
					// The Cells collection must exist before the Add below. The row field is
					// already assigned, so the cell picks it up as its ParentElement.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
				}
				
			}
							
			/// <summary>
			/// Creates the SingleTD cell of the search text row and places the friendly search
			/// table inside it.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
						CssClass = "SingleTD",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
					};
					// The steps run in this order: child collection, then the child's Initialize
					// call, then Add. Swapping the last two would add a null field on the first
					// call.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
				}
				
			}
							
			/// <summary>
			/// Creates the friendly search table, which holds one row and is visible only after a
			/// search has run.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
						IsVisible = new DelegateValueWrapper<bool?>((()=> Model.SearchExecuted.Value.Value == true)),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
					};
					// The table keeps its row in ChildElements, whereas the rows keep their cells
					// in Cells.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
				}
				
			}
							
			/// <summary>
			/// Creates the table's single row, with two cells in order: the search text cell, then
			/// the buttons cell.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
					// The cells are added in this order, so the text cell is placed before the
					// buttons cell.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
				}
				
			}
							
			/// <summary>
			/// Creates the SearchFriendlyText cell, which holds the search result text span.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
						CssClass = "SearchFriendlyText",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
				}
				
			}
							
			/// <summary>
			/// Creates the span for the search result text, configured with 150 as
			/// NumberOfCharactersToDisplay and "(...)" as its ellipsis symbol. Its text starts
			/// empty.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
						NumberOfCharactersToDisplay = 150,
						EllipsisSymbol = "(...)"
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
					// Same format-value serialization as the other spans, and plain text again
					// skips the attribute.
					if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
					{
						var values = new List<object>();
						var stringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;

						foreach (var valueWrapper in stringFormat.Values)
						{
							values.Add(
								new
								{
									valueType = String.Empty,
									value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
								});
						}
										
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
					}
				}
				
			}
							
			/// <summary>
			/// Creates the Buttons cell. It adds the reset-search link, then the save-search link,
			/// and each link is built by its own Initialize method before it is added.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
						CssClass = "Buttons",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				}
				
			}
			#endregion
			
		}
}
