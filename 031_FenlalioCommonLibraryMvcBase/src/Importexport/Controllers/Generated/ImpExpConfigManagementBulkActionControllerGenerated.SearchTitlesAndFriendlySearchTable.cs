/*
 * Builds, on demand, the view elements for two rows of a nested form table: the title cell above a
 * results grid and the row that holds a search summary table. Each Initialize method returns at
 * once if its backing field is already set. Otherwise it creates one element bound to this
 * controller, points its ParentElement at the parent's field, and calls the initializers of its
 * children, adding each child's field to its own collection. A parent's field is assigned before
 * its children are initialized, so each child finds its parent already in place. The visibility
 * rules are delegates that read the model only when they are evaluated.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;

    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<Models.ImpExpConfigManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the title cell and its five spans. The spans are added in a fixed order: advanced
        /// title, quick title, "Filtering over", grid title, closing parenthesis. That order is the
        /// order of the collection, so a search on a grid titled X yields the sequence "SEARCH
        /// RESULTS (", X, ")".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null check makes repeated calls harmless; without it a second call would replace
            // the cell and its child collection.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 != null)
            {
                return;
            }
            // ParentElement copies whatever the title-row field holds at this moment, so the row
            // should be created before this method runs.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"
            	,
            	CssClass = "GridTitle"
            	,
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
            };
            // The collection must exist before the child initializers run, because each Add below
            // writes into it.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Each initializer fills its own field, and the next line adds that field. The field
            // is set whether or not the initializer returned early, so the Add never receives a
            // span that was skipped.
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
        }
        /// <summary>
        /// Creates the opening span of the advanced-search title. It is shown only after a search
        /// has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle != null)
            {
                return;
            }
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same literal.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
            // The constructor argument is a dotted key made of the page path and the element Id.
            // Spans without fixed text pass null instead.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"
            	,
            	IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
            					// Evaluated on each visibility check against the current Model,
            					// not when the span is built. object.Equals with a boxed true
            					// returns true only when the stored value is the boolean true.
            					return object.Equals(base.Model.SearchExecuted.Value.Value, true);
            				}),
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            	HelpText = _Text,
            	Title = _Text,
            	Text = _Text
            };
            // The sentence-values attribute is written only when Text is a format wrapper; for any
            // other wrapper type nothing is added.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> _values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in fw.Values) {
                    // Each format value becomes an entry with an empty name. A value that has none
                    // is written as an empty string, so the list keeps one entry per format value
                    // in order; for example, two values with the second unset give ["a", ""].
                    _values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized as JSON fit for an HTML attribute and stored under
                // data-sentencevalues.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_values);
            }
        }
        /// <summary>
        /// Same pattern as the advanced title, with the text "SEARCH RESULTS FOR" and the same
        /// visibility rule based on SearchExecuted.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle != null)
            {
                return;
            }
            // The literal is wrapped once and reused for the tooltip and help text below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"
            	,
            	IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
            					// The same check as the advanced title: both title spans become
            					// visible together whenever SearchExecuted holds true.
            					return object.Equals(base.Model.SearchExecuted.Value.Value, true);
            				}),
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            	HelpText = _Text,
            	Title = _Text,
            	Text = _Text
            };
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> _values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in fw.Values) {
                    _values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_values);
            }
        }
        /// <summary>
        /// Builds the "Filtering over: " label. It carries the FilteringOver CSS class and the same
        /// search-executed visibility as the title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver != null)
            {
                return;
            }
            // The trailing space in the literal separates the label from whatever follows it in
            // the title cell.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"
            	,
            	CssClass = "FilteringOver"
            	,
            	IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
            					// Re-read on each visibility check, so the label appears as soon
            					// as the model reports a completed search.
            					return object.Equals(base.Model.SearchExecuted.Value.Value, true);
            				}),
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            	HelpText = _Text,
            	Title = _Text,
            	Text = _Text
            };
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> _values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in fw.Values) {
                    _values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_values);
            }
        }
        /// <summary>
        /// Builds the grid-title span. No IsVisible rule is set here. Its help text, tooltip and
        /// text all come from the perspective placeholder helpers under the key "GridTitle" instead
        /// of a literal.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                return;
            }
            // Passes null as the key because the text is supplied by the placeholder helpers
            // rather than fixed in this page.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"
            	,
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
            	,
            	HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle")
            	,
            	Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")
            };
            // The span itself is passed to the placeholder helper, so the helper gets the
            // already-built element along with the key.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
        }
        /// <summary>
        /// Builds the closing ")" that pairs with the "SEARCH RESULTS (" span. Its visibility
        /// follows the same SearchExecuted rule, so the bracket shows only when the opening text
        /// does.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd != null)
            {
                return;
            }
            // This span sets only Text, with no HelpText or Title, so the bracket has no tooltip.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"
            	,
            	IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
            					// The same visibility test as the opening span, keeping the pair
            					// of brackets in step.
            					return object.Equals(base.Model.SearchExecuted.Value.Value, true);
            				}),
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            	Text = _Text
            };
            // The same serialization as the other spans, applied only if Text is a format wrapper.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> _values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in fw.Values) {
                    _values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_values);
            }
        }
        /// <summary>
        /// Builds the row that holds the search summary. The form-table field is read as
        /// ParentElement, so the form table is expected to exist first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText != null)
            {
                return;
            }
            // Rows use a Cells collection rather than ChildElements, as the next step shows.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"
            	,
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
            };
            // The collection is created before the cell initializer runs so that the Add that
            // follows has a target.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The row field is already assigned, so the cell picks it up as its parent.
            this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
        }
        /// <summary>
        /// Builds the single cell of the summary row, styled SingleTD. It contains only the summary
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 != null)
            {
                return;
            }
            // ParentElement reads the row field, which the calling row initializer has already
            // set.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"
            	,
            	CssClass = "SingleTD"
            	,
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
            };
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Builds the summary table first and then adds its field, in the same order as the
            // other parent-child steps.
            this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
        }
        /// <summary>
        /// Builds the summary table, shown only after a search has been executed, and adds its
        /// first row. Hiding the table hides that row along with it, whatever visibility the row
        /// itself may have.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable != null)
            {
                return;
            }
            // The table field is assigned here, before the row initializer runs, so the row gets a
            // non-null parent.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null)
            {
            	Controller = this
            	,
            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable"
            	,
            	IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
            					// Evaluated lazily like the title spans; before any search the
            					// model does not hold true, and the table stays hidden.
            					return object.Equals(base.Model.SearchExecuted.Value.Value, true);
            				}),
            	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
            };
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Only the first row is attached here; the row's own initializer builds whatever it
            // contains.
            this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
        }
    }
}
