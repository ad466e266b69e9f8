/*
 * Builds the view-element objects for the title cell of the form's title row and for the
 * search-friendly-text row, each created at most once and kept in a controller field. Every
 * initializer checks its field for null, so calling it again reuses the existing object instead of
 * rebuilding it. The title-cell initializer builds the cell and then calls the span initializers
 * in a fixed order, adding each resulting field to the cell's children. Four of the five spans
 * have a visibility delegate that reads Model.SearchExecuted whenever visibility is evaluated, not
 * when the span is built. The search-friendly row builds its only cell, and that cell builds and
 * adds the friendly search table.
 */
using System.Collections.Generic;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementModel>
    {
        /// <summary>
        /// Creates the grid title cell and fills it with five spans in order: advanced title, quick
        /// title, filtering-over text, grid title, closing text. That order is the order of the
        /// cell's ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element ()
        {
            // The null check makes this method safe to call repeatedly. Once the cell exists,
            // neither the cell nor its children are rebuilt or added again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // ParentElement takes whatever the title-row field holds at this moment, so the
                // row should be assigned before this runs if the link is to be set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };
                // The child collection has to exist before the Add calls below. It is created
                // fresh here and only when the cell itself is new.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each initializer call comes before its Add, so the span field read by Add is
                // already filled. If the span was built earlier, the initializer does nothing and
                // the existing instance is added.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement(); _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement(); _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement(); _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement(); _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement(); _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Builds the span with the fixed text "SEARCH RESULTS (". It shows only after a search has
        /// run, and the grid title and the closing span follow it to complete the parenthesised
        /// title.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement ()
        {
            // Skips construction when the span already exists, so its attributes are set only
            // once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper advancedSearchTitleTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
                // The constructor argument is a dotted key: a fixed prefix followed by the element
                // id. The IsVisible delegate uses object.Equals against true, so a SearchExecuted
                // value of false or null hides the span and only true shows it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = advancedSearchTitleTextValue,
                    Title = advancedSearchTitleTextValue,
                    Text = advancedSearchTitleTextValue,
                };
                // Text was just assigned above, so this branch depends only on whether that
                // wrapper is a StringFormatValueWrapper. If so, its format parameters are exported
                // to the client as JSON.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one anonymous object per format parameter, in the same order as
                    // Values.
                    List<object> advancedSearchTitleTextValueParameterList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper advancedSearchTitleTextValueStringFormatValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text);
                    // Each parameter becomes an object with an empty label and its text. For
                    // example, parameters "abc" and one without a value give
                    // [{label:"",text:"abc"},{label:"",text:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> advancedSearchTitleTextValueFormatParameter in advancedSearchTitleTextValueStringFormatValue.Values)
                    {
                        // A parameter whose HasValue is false contributes an empty string rather
                        // than a null.
                        advancedSearchTitleTextValueParameterList.Add(new { label = string.Empty, text = advancedSearchTitleTextValueFormatParameter.HasValue ? advancedSearchTitleTextValueFormatParameter.Value : string.Empty });
                    }
                    // The list is serialized through the HTML-attribute helper and stored in
                    // data-sentencevalues. Any earlier value under that key is overwritten.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(advancedSearchTitleTextValueParameterList);
                }
            }
        }

        /// <summary>
        /// Builds the span with the fixed text "SEARCH RESULTS FOR". It uses the same visibility
        /// rule, shared-wrapper setup and format-parameter export as the advanced title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement ()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // A single wrapper supplies the help text, tooltip and displayed text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper quickSearchTitleTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = quickSearchTitleTextValue,
                    Title = quickSearchTitleTextValue,
                    Text = quickSearchTitleTextValue,
                };
                // Same export as in the advanced title span: only a StringFormatValueWrapper text
                // adds data-sentencevalues.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> quickSearchTitleTextValueParameterList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper quickSearchTitleTextValueStringFormatValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> quickSearchTitleTextValueFormatParameter in quickSearchTitleTextValueStringFormatValue.Values)
                    {
                        // Parameters without a value are written with empty text, and every label
                        // is empty.
                        quickSearchTitleTextValueParameterList.Add(new { label = string.Empty, text = quickSearchTitleTextValueFormatParameter.HasValue ? quickSearchTitleTextValueFormatParameter.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(quickSearchTitleTextValueParameterList);
                }
            }
        }

        /// <summary>
        /// Builds the "Filtering over: " span. Unlike the two title spans, it adds the
        /// FilteringOver CSS class; it is visible on the same SearchExecuted condition.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement ()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The trailing space in the text is kept as part of the shared wrapper used for
                // all three text properties.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper filteringOverTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = filteringOverTextValue,
                    Title = filteringOverTextValue,
                    Text = filteringOverTextValue,
                };
                // The JSON export of format parameters runs only when Text is a
                // StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> filteringOverTextValueParameterList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper filteringOverTextValueStringFormatValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> filteringOverTextValueFormatParameter in filteringOverTextValueStringFormatValue.Values)
                    {
                        // Each entry has an empty label. The text is the parameter's value, or an
                        // empty string when HasValue is false.
                        filteringOverTextValueParameterList.Add(new { label = string.Empty, text = filteringOverTextValueFormatParameter.HasValue ? filteringOverTextValueFormatParameter.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(filteringOverTextValueParameterList);
                }
            }
        }

        /// <summary>
        /// Builds the grid title span, whose texts come from the perspective placeholder helpers
        /// under the key "GridTitle" rather than from a literal. No IsVisible is set here, unlike
        /// the spans around it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement ()
        {
            // The null guard keeps a single instance, so the placeholder helpers run only when the
            // span is first created.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // HelpText and Title come from two separate helpers given the same "GridTitle"
                // key. The span is built without a constructor key argument.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                };
                // Text is set after construction because the helper receives the span itself,
                // which must already exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Builds the closing span with text ")". It is shown on the same SearchExecuted condition
        /// as the advanced title, which it closes.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement ()
        {
            // Returns without change when the closing span already exists.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // No text is passed in the initializer; Text is assigned on the next line instead.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                };
                // Unlike the fixed-text spans above, this wrapper is used only for Text; HelpText
                // and Title are not set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                // The format-parameter export follows the same rule: it applies only when Text is
                // a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> textValueParameterList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textValueStringFormatValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> textValueFormatParameter in textValueStringFormatValue.Values)
                    {
                        // Parameters without a value are serialized with empty text.
                        textValueParameterList.Add(new { label = string.Empty, text = textValueFormatParameter.HasValue ? textValueFormatParameter.Value : string.Empty });
                    }
                    // The attribute value is produced by the HTML-attribute JSON helper, in
                    // parameter order.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValueParameterList);
                }
            }
        }

        /// <summary>
        /// Builds the search-friendly-text row under the form table and gives it exactly one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement ()
        {
            // Because of the guard, the row and its cell are created together once and reused
            // afterwards.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cell collection is created before the Add below, which relies on it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer runs first so its field is filled before being added as the
                // row's only cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element(); _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the row's only cell with the SingleTD class and places the friendly search table
        /// inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element ()
        {
            // Skips everything when the cell already exists, so the table is not added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                };
                // A new child collection is created only for a newly built cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer runs before the Add so the table field is set when it is
                // appended as the cell's only child.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement(); _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

    }
}
