/*
 * Builds the view elements for the advanced-search toggle link and two rows of the form table
 * inside the main table's middle cell: a separator row and a title row whose cell holds a series
 * of spans. Each Initialize method builds its element only while its backing field is null, so a
 * repeat call does nothing and the fields serve as a cache shared across methods. A row or cell
 * method first calls its child initializer and then adds the child's field to its own Cells or
 * ChildElements collection, so the child must exist before it is added. The spans show only after
 * a search has run, and the link registers client-side toggles and is published through ViewData.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.Translator.Mvc.Core;
	using Fenlalio.Translator.Mvc.Core.Models;
	
	public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionModel>
	{
		#region Partial Methods
		/// <summary>
		/// Builds the link that switches between the quick and advanced search parameter rows. The
		/// null check makes this idempotent, so the triggers below are registered only once per
		/// controller instance, even if the method is called again.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch == null)
			{
                // Help text and title are separate wrappers with the same literal, and the title
                // wrapper is reused for Text, so Text and Title share one instance.
                StringValueWrapper helpText = new StringValueWrapper("(Advanced search)");
                StringValueWrapper title = new StringValueWrapper("(Advanced search)");

				// OpenInNewWindow is a delegate that always yields false, so the link opens in the
				// same window.
				this._lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.lnkAdvancedSearch")
				{
					Controller = this ,Id="lnkAdvancedSearch", CssClass="AdvancedSearchText",
					HelpText = helpText, Title = title, Text = title
					,OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })
					
				};
                //Add sentence attributes for localized title and help
                if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    // Runs only when Text is a StringFormatValueWrapper. Each format value becomes
                    // an object with an empty SentenceSubValue and a SubValue that falls back to
                    // an empty string when the value is missing. For example, values ["en",
                    // missing] serialize to
                    // [{SentenceSubValue:"",SubValue:"en"},{SentenceSubValue:"",SubValue:""}].
                    List<object> sentenceValues = new List<object>();
                    var format = ((StringFormatValueWrapper)this._lnkAdvancedSearch.Text);
                    foreach (var value in format.Values)
                        sentenceValues.Add(new { @SentenceSubValue = "", @SubValue = (value.HasValue ? value.Value : string.Empty) });

                    // Stores the list in the data-sentencevalues attribute, serialized through
                    // JsonHelper.SerializeToHtmlAttribute.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

				//Toggle the Quick and Advanced Search params when clicked
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger    {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
					},
				});
				
				// This second trigger is added after the first, so one click calls
				// toggleVisibility on the quick-search row and then on the advanced-search row. If
				// only one trigger were kept, both rows could end up visible or both hidden.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger    {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
					},
				});

                // Passes the link to the base service-action configuration under the
                // "toggleadvancedsearch" key, after its own triggers have been added.
                base.GetServiceActionConfiguration(new string[]{ "toggleadvancedsearch"}, _lnkAdvancedSearch);

                // Publishes the finished link in ViewData under "lnkAdvancedSearch" so the view
                // can read it by that key.
                base.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// Builds the separator row of the form table. ParentElement takes whatever
		/// _tblMainTableTrRowMiddleTdCell1TblForm holds right now, so if the form table has not
		/// been initialized yet, the parent is null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this ,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm ,
					
				};
				
				//Element Properties
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				
                //Child Elements
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();

                // The Cells collection is created just above and the cell initializer has already
                // run. Reversing either step would either throw on a missing collection or add a
                // null cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the single separator cell, styled FormSeparator, and links it back to the
		/// separator row through ParentElement. Because the row method assigns its own field before
		/// calling this, the parent reference is not null when called from there.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this ,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",CssClass="FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
					
				};
			}
		}
		
		/// <summary>
		/// Builds the title row by the same pattern as the separator row: create the row, create an
		/// empty Cells collection, initialize its one cell, then add it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this ,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm ,
					
				};
				
				//Element Properties
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				
                //Child Elements
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();

                // Adds the GridTitle cell, which the call above has just built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the GridTitle cell and fills its ChildElements with five spans. Each span is
		/// initialized right before it is added, so the Add calls never receive an unbuilt field on
		/// the first run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this ,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",CssClass="GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
					
				};
				
				//Element Properties
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection <MVCViewElement>();
				
                //Child Elements
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();

                // The order of these Add calls sets the order of the spans in the cell:
                // advanced-search title, quick-search title, filtering-over label, grid title,
                // then grid title end.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				// Initializes the quick-search title span before it is added as the second child.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				// Initializes the filtering-over label before it is added as the third child.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				// Initializes the grid title span before it is added as the fourth child.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				// Initializes the closing grid title span before it is added last.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}
		
		/// <summary>
		/// Builds a span reading "SEARCH RESULTS (". Its IsVisible is a delegate, so the model is
		/// read when visibility is asked for rather than at construction. The span shows only when
		/// Model.SearchExecuted.Value.Value equals true.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
                StringValueWrapper title = new StringValueWrapper("SEARCH RESULTS (");

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",  
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = title, Title = title, Text = title
				};

                //Add sentence attributes for localized title and help
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Same sentence-value step as for the link: it runs only for a
                    // StringFormatValueWrapper text and writes one entry per format value, with an
                    // empty string for any missing value.
                    List<object> sentenceValues = new List<object>();
                    var format = ((StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text);
                    foreach (var value in format.Values)
                        sentenceValues.Add(new { @SentenceSubValue = "", @SubValue = (value.HasValue ? value.Value : string.Empty) });

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
		}
		
		/// <summary>
		/// Builds a span reading "SEARCH RESULTS FOR". It uses the same visibility test on
		/// SearchExecuted, so it shows under exactly the same condition as the advanced-search
		/// title span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
                StringValueWrapper title = new StringValueWrapper("SEARCH RESULTS FOR");

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",  
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = title, Title = title, Text = title
				};

                //Add sentence attributes for localized title and help
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Collects this span's format values for the data-sentencevalues attribute,
                    // using the same rule as the other elements.
                    List<object> sentenceValues = new List<object>();
                    var format = ((StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text);
                    foreach (var value in format.Values)
                        sentenceValues.Add(new { @SentenceSubValue = "", @SubValue = (value.HasValue ? value.Value : string.Empty) });

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
		}
		
		/// <summary>
		/// Builds the "Filtering over: " label, styled FilteringOver, with the same SearchExecuted
		/// visibility delegate as the two title spans. Its trailing space is part of the literal.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
                StringValueWrapper title = new StringValueWrapper("Filtering over: ");

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",CssClass = "FilteringOver" ,  
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = title, Title = title, Text = title
				};

                //Add sentence attributes for localized title and help
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    // Collects this span's format values for the data-sentencevalues attribute,
                    // with empty strings in place of missing values.
                    List<object> sentenceValues = new List<object>();
                    var format = ((StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text);
                    foreach (var value in format.Values)
                        sentenceValues.Add(new { @SentenceSubValue = "", @SubValue = (value.HasValue ? value.Value : string.Empty) });

                    // Serializes the list into this span's data-sentencevalues attribute, matching
                    // the other elements built by this class.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
		}
		#endregion
	}
}
