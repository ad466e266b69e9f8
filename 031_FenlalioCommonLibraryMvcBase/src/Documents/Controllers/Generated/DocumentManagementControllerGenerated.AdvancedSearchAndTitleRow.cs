/*
 * Lazily builds view elements for a document-management page: an advanced-search link, a separator
 * row, and a title row whose cell holds several caption spans. Each Initialize method checks its
 * backing field and builds the element only when the field is null, so repeated calls reuse the
 * first instance. Each element gets this controller and, where it has one, a ParentElement read
 * from the parent's field at that moment. Container methods create their collection, call the
 * child's initializer, and then add the child's field. The title spans read the page model through
 * delegates, so their visibility is decided when the value is read, not when the span is built.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated
        : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel>
    {
        /// <summary>
        /// Builds the link that switches between the quick-search and advanced-search parameter
        /// rows. Because of the null guard, the triggers, action configuration and ViewData entry
        /// below are set up only once per controller instance.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
                // and caption all show the same literal.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)");

                // The resource key passed to the constructor differs from Id; Id is the short
                // element id, and OpenInNewWindow is fixed to false through a delegate that always
                // returns false.
                this._lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Documents.DocumentManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    Title = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    Text = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()
                        => false),
                };

                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty Name, and a value without HasValue becomes an empty string.
                // Two values, one set to "x" and one unset, give two entries with Values "x" and
                // "".
                if (this._lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = this._lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                  
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // The entries are serialized with the library's HTML-attribute JSON helper and
                    // stored under data-sentencevalues on the element.
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The first click trigger calls the client-side toggleVisibility method with the
                // literal selector "#trQuickSearchParams".
                _lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        })
                });
                // The second trigger is added after the first and passes
                // "#trAdvancedSearchParams", so one click acts on both parameter rows.
                _lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        })
                });
                // Registers the link with the base class under the single action key
                // "toggleadvancedsearch", passing the key list and the link itself.
                base.GetServiceActionConfiguration(((global::System.Collections.Generic.IList<string>)(new string[] {
                                "toggleadvancedsearch"})), this._lnkAdvancedSearch);
                // Stores the finished link in ViewData under "lnkAdvancedSearch" so the view can
                // reach it by that key; this happens only on the first, constructing call.
                base.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the separator row of the form table. Its ParentElement is taken from the
        /// form-table field as it stands now, so if that field is still null the row's
        /// ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before the Add below, and the row field is
                // already assigned at this point, so the child cell can read it as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child initializer has to run before the Add; otherwise the Add would receive
                // the cell field while it is still null.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // Creates the only cell of the separator row. It has the FormSeparator CSS class
                // and no child elements or text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }

        /// <summary>
        /// Builds the title row with the same order of steps as the separator row: create the row,
        /// create its cell collection, build the one cell, add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Creates the collection before the child cell is built, so the Add on the
                // following lines has a target.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The GridTitle cell hosts the caption spans; its ParentElement is the title row
                // field, assigned just before this method is called.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // The five spans are added in a fixed sequence, advanced-search title,
                // quick-search title, filtering-over, grid title, grid title end. That is their
                // order inside the cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each span initializer runs before its Add, because the Add reads that span's
                // field right after it is built.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Builds the "SEARCH RESULTS (" caption span. It is visible only when the model's
        /// SearchExecuted value equals true, checked each time IsVisible is read.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // As for the link, one wrapper feeds HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
                // object.Equals with a boxed true gives true only for an actual true value; false
                // or any other value hides the span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()
                        => (object.Equals(base.Model.SearchExecuted.Value.Value, true))),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    Title = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    Text = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                };

                // Same sentence-values step as for the link: when Text is a
                // StringFormatValueWrapper, its values go into data-sentencevalues, with empty
                // Names and unset values replaced by empty strings.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                  
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the "SEARCH RESULTS FOR" caption span. Its visibility uses the same
        /// SearchExecuted test as the advanced-search title, so both spans are shown or hidden
        /// together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
                // The constructor key is the namespace prefix plus the full element id, following
                // the same naming pattern as the other spans.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()
                        => (object.Equals(base.Model.SearchExecuted.Value.Value, true))),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    Title = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    Text = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                };

                // Same sentence-values step as the other literal spans; with a plain literal Text
                // the attribute is not set.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                  
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the "Filtering over: " label span, styled with the FilteringOver CSS class. It is
        /// shown under the same SearchExecuted condition as the two title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The trailing space in the literal separates the label from whatever the view
                // places after it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()
                        => (object.Equals(base.Model.SearchExecuted.Value.Value, true))),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    Title = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                    Text = fenlalio_CommonLibrary_MvcLib_Expressions_StringValueWrapper0,
                };

                // Writes data-sentencevalues only when Text is a StringFormatValueWrapper, in the
                // same way as the other spans.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                  
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the grid-title span. Unlike the literal spans, it passes null as its constructor
        /// key and takes its help text, tooltip and text from the perspective placeholder named
        /// "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // HelpText and Title come from separate placeholder helpers, so the help text and
                // the tooltip can differ for the same placeholder name.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is assigned after construction because the placeholder helper takes the
                // span itself as an argument, and the span exists only once the initializer has
                // finished.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
    }
}
