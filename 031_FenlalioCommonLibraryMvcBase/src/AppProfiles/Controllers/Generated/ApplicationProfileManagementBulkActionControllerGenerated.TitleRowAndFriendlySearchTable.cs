namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	using System;
	using System.Web;
    using System.Web.Mvc;
	using System.Web.Script.Serialization;
	using System.Xml.Serialization;
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Helpers;

	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;


	/// <summary>
		/// Controller: Application Profile Management Bulk Action
		/// </summary>
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
	{
		#region CONSTANT_AND_VARIABLES_DEFINITION
		#region FIELDS_FOR_VIEW_ELEMENTS_INITIALIZATION
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Title Row Cell 1 element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// The null check makes this initializer idempotent. Repeated calls keep the existing
			// cell and its children, so the five spans below are added exactly once.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow }; // Do not comment this line
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); // Do not comment this line
				#endregion
				#region ELEMENT_TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNADVANCEDSEARCHTITLE
				#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
				// Each child initializer must run before its Add call. Add reads the field that
				// the initializer fills, and if the call is skipped that field stays null when it
				// is added.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
					// The order of these Add calls is the order of the spans inside the cell:
					// advanced title, quick title, filtering label, grid title, closing bracket.
					// After a search this reads as "SEARCH RESULTS (" then the grid title then
					// ")".
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				#endregion
				#endregion
				#region ELEMENT_TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNQUICKSEARCHTITLE
				#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
				// This runs after the advanced title, so the quick search heading sits second in
				// the cell.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				#endregion
				#endregion
				#region ELEMENT_TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNFILTERINGOVER
				#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
				// The filtering label comes third, between the search headings and the grid title.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				#endregion
				#endregion
				#region ELEMENT_TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNGRIDTITLE
				#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
				// The grid title comes fourth, so it lands inside the bracket that "SEARCH RESULTS
				// (" opens.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				#endregion
				#endregion
				#region ELEMENT_TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNGRIDTITLEEND
				#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
				// The closing bracket must be added last so that it closes the parenthesis opened
				// by the advanced search title.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
				#endregion
				#endregion
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNADVANCEDSEARCHTITLE_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Title Row Cell 1 Advanced Search Title element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// This guard lets the parent cell call the initializer more than once without
			// replacing a span that is already attached.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// Determine value wrapper expression (Do not comment this line)
				StringValueWrapper spnAdvancedSearchTitleValueValueWrapper = new StringValueWrapper("SEARCH RESULTS (");

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true) /* wrapper.evaluate.link_method.true */), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnAdvancedSearchTitleValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder */, Title = spnAdvancedSearchTitleValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder_tooltip */, Text = spnAdvancedSearchTitleValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder_value */ }; // Do not comment this line
				#endregion

				// The sentence data attribute is only built when Text is a
				// StringFormatValueWrapper. For plain text the span gets no data-sentencevalues
				// attribute at all.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)//Condition for sentences
				{//Condition for sentences
					// The list holds one entry per format argument, kept in the same order as the
					// wrapper's Values.
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper multimediaMessageValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					// Values are walked in order, so entry n of the attribute corresponds to
					// argument n of the format string.
					foreach (IValueWrapper<String> multimediaValue in multimediaMessageValueWrapper.Values)
					{
						// Value is always empty and TranslationText carries the argument. An
						// argument without a value still produces an entry with empty text, so the
						// list length always equals the number of arguments. For example, two
						// arguments where only the first holds "Name" give
						// [{Value:"",TranslationText:"Name"},{Value:"",TranslationText:""}].
						sentenceValues.Add(new { Value = string.Empty, TranslationText = multimediaValue.HasValue ? multimediaValue.Value : string.Empty });
					}
					// The list is serialized for use inside an HTML attribute and assigned by key,
					// so any earlier data-sentencevalues value on this span is replaced.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNQUICKSEARCHTITLE_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Title Row Cell 1 Quick Search Title element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// Same guard as the other spans: the quick search title is built once and kept.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				// Determine value wrapper expression (Do not comment this line)
				StringValueWrapper spnQuickSearchTitleValueValueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true) /* wrapper.evaluate.link_method.true */), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnQuickSearchTitleValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder */, Title = spnQuickSearchTitleValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder_tooltip */, Text = spnQuickSearchTitleValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder_value */ }; // Do not comment this line
				#endregion

				// As for the advanced title, sentence data is produced only for format-string
				// text.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)//Condition for sentences
				{//Condition for sentences
					// One entry per format argument, in argument order.
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper multimediaMessageValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> multimediaValue in multimediaMessageValueWrapper.Values)
					{
						// Missing argument values become empty TranslationText rather than being
						// dropped, which keeps positions aligned with the format arguments.
						sentenceValues.Add(new { Value = string.Empty, TranslationText = multimediaValue.HasValue ? multimediaValue.Value : string.Empty });
					}
					// The key is assigned, so a repeated build would overwrite the attribute
					// rather than add a second one.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNFILTERINGOVER_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Title Row Cell 1 Filtering Over element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// The filtering label is built once and then reused on later calls.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// Determine value wrapper expression (Do not comment this line)
				StringValueWrapper spnFilteringOverValueValueWrapper = new StringValueWrapper("Filtering over: ");

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass = "FilteringOver", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true) /* wrapper.evaluate.link_method.true */), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnFilteringOverValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder */, Title = spnFilteringOverValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder_tooltip */, Text = spnFilteringOverValueValueWrapper /* wrapper.evaluate.link_method.non_placeholder_value */ }; // Do not comment this line
				#endregion

				// The attribute is written only when the label text is a format wrapper.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)//Condition for sentences
				{//Condition for sentences
					// One entry per format argument, in argument order.
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper multimediaMessageValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> multimediaValue in multimediaMessageValueWrapper.Values)
					{
						// An empty TranslationText stands in for any argument without a value, so
						// the entry count matches the argument count.
						sentenceValues.Add(new { Value = string.Empty, TranslationText = multimediaValue.HasValue ? multimediaValue.Value : string.Empty });
					}
					// The serialized list goes into data-sentencevalues on the filtering label.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNGRIDTITLE_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Title Row Cell 1 Grid Title element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// Unlike its sibling spans, the grid title is given no IsVisible condition here. Its
			// visibility is therefore not tied to SearchExecuted by this code, even though the
			// surrounding bracket text is.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle"), }; // Do not comment this line
				// The text comes from the "GridTitle" perspective placeholder. The span itself is
				// passed in, so help text, tooltip and value are all resolved against the same
				// element.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				#endregion
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNGRIDTITLEEND_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Title Row Cell 1 Grid Title End element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// The closing bracket is built once. Its text is a fixed ")" and is visible only when
			// a search has run, matching the opening "SEARCH RESULTS (".
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true) /* wrapper.evaluate.link_method.true */), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, }; // Do not comment this line
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")"); // Do not comment this line
				#endregion

				// Same sentence handling as the other spans; it applies only when Text is a
				// StringFormatValueWrapper.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)//Condition for sentences
				{//Condition for sentences
					// One entry per format argument, in argument order.
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper multimediaMessageValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> multimediaValue in multimediaMessageValueWrapper.Values)
					{
						// Arguments without values produce empty TranslationText, so positions
						// stay aligned.
						sentenceValues.Add(new { Value = string.Empty, TranslationText = multimediaValue.HasValue ? multimediaValue.Value : string.Empty });
					}
					// Stores the serialized list on the bracket span under the same attribute key
					// used by the other spans.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Search Friendly Text element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// The search summary row is built once. Later calls leave the row and its single cell
			// untouched.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, }; // Do not comment this line
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection(); // Do not comment this line
				#endregion
				#region ELEMENT_TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1
				#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
				// The cell initializer must run first, because the next line adds the field it
				// fills.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
					// This row holds exactly one cell; the summary table sits inside it.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
				#endregion
				#endregion
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Search Friendly Text Cell 1 element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// The cell is created once and keeps a single child, the friendly search table.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText }; // Do not comment this line
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); // Do not comment this line
				#endregion
				#region ELEMENT_TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1_TBLFRIENDLYSEARCHTABLE
				#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
				// Build the table before adding it, since the Add reads the table field.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
					// This is the only child of the cell. Whether anything shows depends on the
					// table's own visibility rule.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
				#endregion
				#endregion
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1_TBLFRIENDLYSEARCHTABLE_ELEMENT
		/// <summary>
		/// Main Table Row Middle Cell 1 Form Search Friendly Text Cell 1 Friendly Search Table element 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
			// The friendly search table is built once. Its visibility follows SearchExecuted, so
			// the summary appears only after a search has run.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true) /* wrapper.evaluate.link_method.true */), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1, }; // Do not comment this line
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>(); // Do not comment this line
				#endregion
				#region ELEMENT_TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1_TBLFRIENDLYSEARCHTABLE_TRROW1
				#region INTERNAL_DECLARATIONS_AND_CONSTRUCTION
				// Row 1 must be initialized before it is added. The table's content is this single
				// row.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
					// Adds the row as a child element of the table, making it the first and only
					// row built here.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
				#endregion
				#endregion
			} // Do not comment this line
		} // Do not comment this line
		#endregion
		#endregion
		#endregion
	}
}
