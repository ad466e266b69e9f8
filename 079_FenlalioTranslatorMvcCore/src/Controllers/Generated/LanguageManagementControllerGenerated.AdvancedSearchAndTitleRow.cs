/*
 * Builds the view elements for part of the language management page: an advanced-search link, a
 * form separator row, and a title row whose single cell holds a series of title spans. Each
 * initializer creates its element only while its backing field is still null, so repeated calls
 * leave the existing element in place. Row and cell initializers first set their own field, then
 * call their child initializers and add each child field to a collection. The rows take
 * `_tblMainTableTrRowMiddleTdCell1TblForm` as their parent, so that field must be set before they
 * run. The search title spans read `Model.SearchExecuted` through delegates each time their
 * visibility is evaluated.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Web.Mvc;
	using System.Security.Principal;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Web.Mvc.Html;
	using System.Collections.Generic;
	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.CommonLibrary.Collections;
	
	/// <summary>
	///  Auto generated code that initializes the view elements of the language management page.
	/// </summary>

	public abstract partial class LanguageManagementControllerGenerated: TranslatorManagementControllerBase<LanguageManagementModel>
	{
		#region Initializers
		
		#region tblMainTable_trRowMiddle_tdCell1_tblForm_lnkAdvancedSearch
		
		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			// The null guard makes later calls do nothing, so the click triggers, the service
			// action configuration and the ViewData entry are each applied once per controller
			// instance.
			if (_lnkAdvancedSearch == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
				// title and visible text all show the same string.
				IValueWrapper<string> helpText = new StringValueWrapper("(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink("Translator.Core.LanguageManagement.lnkAdvancedSearch")
				{
					Controller = this,
					
					Id = "lnkAdvancedSearch",
					
					CssClass = "AdvancedSearchText",
					
					HelpText = helpText,
					Title = helpText,
					
					
					Text = helpText,
					
					
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
					
				};
				// When the text is a format wrapper, each of its values becomes an object with an
				// empty selectorName and its value. A value without one becomes an empty string,
				// so values "a" plus one unset value give
				// [{selectorName:"",value:"a"},{selectorName:"",value:""}]. The list is then
				// JSON-encoded into the data-sentencevalues attribute.
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceFormatValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper =  _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						sentenceFormatValues.Add(new { selectorName = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
				}
											
				// Two triggers are added in order, so one click calls the page script's
				// toggleVisibility twice: first for the quick-search parameters row, then for the
				// advanced-search parameters row.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue ( "#trQuickSearchParams" )
						}
					)
				});
				
_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue ( "#trAdvancedSearchParams" )
						}
					)
				});
				
				// Runs after both triggers are attached and before the link is published, passing
				// the link together with the single action key "toggleadvancedsearch".
				GetServiceActionConfiguration(new string[]{ "toggleadvancedsearch" }, _lnkAdvancedSearch);
				
				
				// The view looks the link up by the key "lnkAdvancedSearch". This entry is written
				// only on the first initialization.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}

		#endregion
		
		#region tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1
		
		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// The separator row is built only once; later calls keep the existing row and its
			// cell.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement takes whatever the form table field holds at this moment. If the
				// form table has not been initialized yet, the row's parent stays null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this,
					
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					

					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					
				};
				// The cell collection must exist before the Add below, which would otherwise have
				// no collection to add to.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The cell initializer reads the row field as its parent, so it has to run after
				// the row is assigned above, or the cell would get a null parent.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
					
				
			}
		}
		
		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// The separator cell has no child elements; it only carries the FormSeparator CSS
				// class.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					
					
					CssClass = "FormSeparator",
					
					
					
					
					
					
					
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
					
					};
					
				
			}
		}
		
		#endregion
		
		#region tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow
		
		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			// Same lazy pattern as the separator row, with a single cell that holds the title
			// spans.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
				{
					Controller = this,
					
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					

					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					
				};
				// Created before the cell initializer runs so that the Add that follows has a
				// target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
					
				
			}
		}
		
		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					
					
					CssClass = "GridTitle",
					
					
					
					
					
					
					
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
					
					};
					// ChildElements is created before any span initializer runs. Each initializer
					// is followed by its Add, so the spans sit in the collection in call order:
					// advanced-search, quick-search, filtering-over, grid title, grid title end.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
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
		/// {@inheritDoc}
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// The text ends with an open parenthesis so that whatever follows it in the title
				// reads as a bracketed part.
				IValueWrapper<string> helpText = new StringValueWrapper("SEARCH RESULTS (");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
					
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					
										
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							// The span shows only when the model's SearchExecuted value equals
							// true.
							return Model.SearchExecuted.Value.Value == true;
						}),
					
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					
					HelpText = helpText,
					Title = helpText,
					
					
					Text = helpText,
					
					
					
				};
				// Same serialization as for the link: format values become data-sentencevalues
				// entries with empty selector names.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceFormatValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper =  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						sentenceFormatValues.Add(new { selectorName = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
				}
				
			}
		}

		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				// Uses the same SearchExecuted condition as the advanced-search title, so both
				// titles appear and disappear together.
				IValueWrapper<string> helpText = new StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
					
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					
										
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							// Evaluated lazily, like the advanced-search title's condition.
							return Model.SearchExecuted.Value.Value == true;
						}),
					
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					
					HelpText = helpText,
					Title = helpText,
					
					
					Text = helpText,
					
					
					
				};
				// Format values, if any, are written to data-sentencevalues, with unset values
				// turned into empty strings.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceFormatValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper =  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						sentenceFormatValues.Add(new { selectorName = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
				}
				
			}
		}

		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// The trailing space separates this label from whatever text is rendered after it.
				IValueWrapper<string> helpText = new StringValueWrapper("Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this,
					
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					
					CssClass = "FilteringOver",
					
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							// Shares the SearchExecuted condition, so the filtering label is shown
							// only alongside the search result titles.
							return Model.SearchExecuted.Value.Value == true;
						}),
					
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					
					HelpText = helpText,
					Title = helpText,
					
					
					Text = helpText,
					
					
					
				};
				// Same conversion of format values into the data-sentencevalues attribute as for
				// the other spans.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					List<object> sentenceFormatValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper =  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						sentenceFormatValues.Add(new { selectorName = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
				}
				
			}
		}
		#endregion
		#endregion
	}
}
