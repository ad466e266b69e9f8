/*
 * Builds, on demand, the view elements for the title area of a file-extension bulk-action
 * management screen: an "(Advanced search)" link and two table rows inside a form table. One of
 * those rows holds a separator cell, the other a title cell with five spans. Each Initialize
 * method creates its element only when the backing field is still null, so repeated calls keep the
 * first instance. A parent row sets its field first, then calls the child's Initialize method and
 * adds the resulting field to its collection. This order lets each child read a non-null parent
 * when it sets ParentElement. Visibility of the search-title spans is decided later, from the
 * model, through delegates.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	
	public abstract partial class FileExtensionManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementBulkActionModel>
	{
		/// <summary>
		/// Every field below stays null until its Initialize method runs. This form table is the
		/// parent of both rows, and it is read from the field as it stands at the moment a row is
		/// built.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		/// <summary>
		/// Of the elements built here, only this link is stored in ViewData. The rows and spans are
		/// reached through their parents' Cells and ChildElements collections.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

		/// <summary>
        /// Initializes the lnkAdvancedSearch element (of type MVCViewLink).
        /// </summary>
		public virtual void InitializeAdvancedSearchElement ()
		{
			// The null guard makes the method idempotent: a second call leaves the existing link,
			// its triggers and its ViewData entry untouched, so the two OnClick triggers are never
			// added twice.
			if (this._lnkAdvancedSearch == null) {
				//Create the value wrapper, which will be the same for all the properties that use it.
				var valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("(Advanced search)");

				// One StringValueWrapper instance feeds HelpText, Title and Text, so the tooltip,
				// help text and visible label all read "(Advanced search)". OpenInNewWindow is a
				// delegate that returns false on every evaluation.
				this._lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ("CommonLibrary.Documents.FileExtensionManagementBulkAction.lnkAdvancedSearch") {
					Controller = this, 
					Id = "lnkAdvancedSearch", 
					CssClass = "AdvancedSearchText", 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper, 
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
				};

				//In case this is a StringFormatValueWrapper, set the sentence values
				if (this._lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                                            // This list collects one anonymous {context, value}
                                            // object per entry of the format wrapper's Values, in
                                            // the same order as those entries.
                                            var maList = new System.Collections.Generic.List<object>();
                                            // The "as" cast cannot yield null here, because the
                                            // enclosing "is" test has already matched the same
                                            // Text object.
                                            var strformatValueWrapper = this._lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                                            // An entry with no value becomes an empty string
                                            // instead of being skipped. Values "a", none, "b"
                                            // serialize as three objects whose values are "a", "",
                                            // "b", and every context is empty.
                                            foreach (var value in strformatValueWrapper.Values) { 
												maList.Add(new { context = string.Empty, value = value.HasValue? value.Value : string.Empty});
											}

                                            // The JSON lands in the data-sentencevalues attribute,
                                            // so the client side receives the sentence values
                                            // along with the element's markup.
                                            this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(maList);
                                        }


				// The first click trigger calls the client-side toggleVisibility method with the
				// "#trQuickSearchParams" selector as a literal argument.
				this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger () {
							MethodName = "toggleVisibility",
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams") }
							)
						});

				// The second trigger is added after the first, so one click calls toggleVisibility
				// on "#trAdvancedSearchParams" right after the quick-search row. Both rows are
				// affected by each click.
				this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger () {
							MethodName = "toggleVisibility",
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
							)
						});

				// The "toggleadvancedsearch" action key is passed together with the finished link,
				// after its triggers are in place.
				this.GetServiceActionConfiguration (new string[] {"toggleadvancedsearch"}, this._lnkAdvancedSearch);

				// The link is registered under the same key as its Id, so a view can fetch it from
				// ViewData by "lnkAdvancedSearch".
				this.ViewData ["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}

		/// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1 element (of type MVCViewTableRow).
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element ()
		{
			// Only a null field leads to construction, so the row, its cell collection and its
			// single cell are built together once.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null) {
				// ParentElement copies the form table field as it is now. If that field is still
				// null at this point, the row keeps a null parent, so the form table has to be set
				// before this runs.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow () {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// A fresh collection is assigned before any Add call; the child cell is appended
				// to this new collection.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection ();

				//Initialize the contained element 
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element ();
				// The child Initialize call above runs first, so the cell field is already set
				// when it is added. On a later call that method returns without building anything
				// and the existing cell is kept.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

			}

		}

		/// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1 element (of type MVCViewTableCell).
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element ()
		{
			// The separator cell reads the row field for its parent, so it must be initialized
			// after the separator row has been assigned. The row's own Initialize method calls it
			// in that order.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null) {
				// The cell carries only the "FormSeparator" CSS class and has no child elements or
				// text of its own.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell () {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
					CssClass = "FormSeparator", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
			}

		}

		/// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow element (of type MVCViewTableRow).
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement ()
		{
			// The title row follows the same pattern as the separator row: it is built once, it
			// gets a new cell collection, and it has exactly one cell.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null) {
				// This row shares the form table as parent with the separator row. It reads the
				// same field, so the same rule applies: that field needs to be set first.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow () {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection is created before the title cell's Initialize call, and that cell
				// is added right after the call returns.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection ();

				//Initialize the contained element 
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element ();
				// The title cell is the single entry of this row's Cells.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

			}

		}

		/// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 element (of type MVCViewTableCell).
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element ()
		{
			// The cell is built together with its five child spans. The null guard keeps the child
			// collection from being rebuilt, and the spans from being appended twice on a repeated
			// call.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
				// The "GridTitle" CSS class applies to the cell that wraps all five title spans.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell () {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
					CssClass = "GridTitle", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
				};
				// Spans are appended in a fixed sequence (advanced-search title, quick-search
				// title, filtering-over label, grid title, grid title end), so the collection
				// keeps that order.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ();

				//Initialize the contained element 
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement ();
				// Each child span is initialized just before it is added, because its
				// ParentElement reads this cell's field, which is already assigned at this point.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);

				//Initialize the contained element 
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement ();
				// The quick-search title is added second, directly after the advanced-search
				// title.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);

				//Initialize the contained element 
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement ();
				// The filtering-over label comes third, between the two search titles and the grid
				// title.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);

				//Initialize the contained element 
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement ();
				// The grid title span is fourth. Its text comes from a perspective placeholder,
				// not from a fixed string.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

				//Initialize the contained element 
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement ();
				// The closing span is added last, so it ends up as the final entry of
				// ChildElements.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);

			}

		}

		/// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle element (of type MVCViewSpan).
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement ()
		{
			// The span is built once. Its visibility is not fixed here but is a delegate that the
			// element evaluates later.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
				//Create the value wrapper, which will be the same for all the properties that use it.
				var valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("SEARCH RESULTS (");

				// The lambda reads Model.SearchExecuted.Value.Value each time it is invoked, not
				// when the span is built. object.Equals(x, true) returns true only when that value
				// is boolean true, and false otherwise, including when it is null.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>object.Equals(Model.SearchExecuted.Value.Value, true)), 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper, 
				};

				//In case this is a StringFormatValueWrapper, set the sentence values
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                                            // The sentence-value handling matches the link's: one
                                            // {context, value} object per Values entry, and a
                                            // missing value becomes an empty string.
                                            var maList = new System.Collections.Generic.List<object>();
                                            // The cast repeats the object already matched by the
                                            // "is" test on Text, so it is non-null inside this
                                            // branch.
                                            var strformatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                                            // The entry order in Values is kept in the serialized
                                            // list.
                                            foreach (var value in strformatValueWrapper.Values) { 
												maList.Add(new { context = string.Empty, value = value.HasValue? value.Value : string.Empty});
											}

                                            // The result is written to this span's own Attributes.
                                            // Each element gets its own data-sentencevalues
                                            // attribute.
                                            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(maList);
                                        }


			}

		}

		/// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle element (of type MVCViewSpan).
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement ()
		{
			// The quick-search title is built the same way as the advanced-search title, with the
			// text "SEARCH RESULTS FOR".
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
				//Create the value wrapper, which will be the same for all the properties that use it.
				var valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("SEARCH RESULTS FOR");

				// Visibility uses the same SearchExecuted test as the advanced-search title, so on
				// any rendering the two spans are either both visible or both hidden.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>object.Equals(Model.SearchExecuted.Value.Value, true)), 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper, 
				};

				//In case this is a StringFormatValueWrapper, set the sentence values
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                                            // One list entry is built per format value, with an
                                            // empty context.
                                            var maList = new System.Collections.Generic.List<object>();
                                            // The "as" cast reuses the Text object already
                                            // confirmed as a StringFormatValueWrapper.
                                            var strformatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                                            // A Values entry without a value contributes an empty
                                            // string, so the list length always equals the number
                                            // of entries.
                                            foreach (var value in strformatValueWrapper.Values) { 
												maList.Add(new { context = string.Empty, value = value.HasValue? value.Value : string.Empty});
											}

                                            // The serialized list is stored under
                                            // data-sentencevalues on this span.
                                            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(maList);
                                        }


			}

		}

		/// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver element (of type MVCViewSpan).
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement ()
		{
			// The filtering-over label is created once. Its text is "Filtering over: " and it
			// carries the "FilteringOver" CSS class.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
				//Create the value wrapper, which will be the same for all the properties that use it.
				var valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("Filtering over: ");

				// Visibility again depends on SearchExecuted being boolean true when the delegate
				// is evaluated, so the label appears and disappears together with the search
				// titles.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>object.Equals(Model.SearchExecuted.Value.Value, true)), 
					CssClass = "FilteringOver", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper, 
				};

				//In case this is a StringFormatValueWrapper, set the sentence values
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                                            // The list for sentence values is built from this
                                            // span's own format wrapper, not from any other
                                            // element's.
                                            var maList = new System.Collections.Generic.List<object>();
                                            // The cast target is the same Text object that passed
                                            // the "is" check.
                                            var strformatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                                            // Each value maps to one {context, value} object, and
                                            // a missing value becomes an empty string.
                                            foreach (var value in strformatValueWrapper.Values) { 
												maList.Add(new { context = string.Empty, value = value.HasValue? value.Value : string.Empty});
											}

                                            // This span's attribute is set only when its Text is a
                                            // StringFormatValueWrapper; otherwise no
                                            // data-sentencevalues attribute is added here.
                                            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(maList);
                                        }


			}

		}

		/// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle element (of type MVCViewSpan).
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement ()
		{
			// Unlike the other spans, the grid title has no fixed string and no visibility
			// delegate. Its HelpText, Title and Text all come from perspective placeholder helpers
			// keyed "GridTitle".
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
				// HelpText and Title are filled inside the object initializer from the help-text
				// and tooltip helpers, both keyed "GridTitle".
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan () {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"), 
					Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")
				};

				// Text is assigned after construction because the value helper takes the span
				// itself as an argument, and the span cannot be referenced from inside its own
				// object initializer.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

				this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}

		}
	}
}
