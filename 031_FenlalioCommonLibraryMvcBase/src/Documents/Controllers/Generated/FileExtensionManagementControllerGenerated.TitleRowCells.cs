/*
 * Lazily builds part of a controller's view element tree: the title cell of the form's title row,
 * with its five spans, and the search-friendly-text row down to the table it holds. Each
 * Initialize method runs only while its field is null, so repeated calls reuse the element built
 * first. Container methods store the new element in its field before calling the child
 * initializers, so each child's ParentElement refers to that new container. Children are added in
 * the order their initializers are called, which fixes their order in the parent's collection.
 * Most elements are visible only while the model's SearchExecuted value equals true.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    #endregion

    public abstract partial class FileExtensionManagementControllerGenerated
        : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
        /// <summary>
        /// Builds the title cell and fills it with five spans in fixed order: advanced-search
        /// title, quick-search title, filtering-over label, grid title and grid-title end. The
        /// cell's ParentElement reads the title-row field as it stands at this call, so that field
        /// should be set first for the link to be non-null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = "GridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                    };
                // The collection must exist before the child initializers run, because each child
                // is added to it right after it is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Child initializers are guarded by their own null checks, so a span built earlier
                // elsewhere is reused rather than replaced. It is still added here.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Creates the span that opens the advanced-search heading with the text "SEARCH RESULTS
        /// (". Its closing ")" comes from the separate grid-title-end span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three hold
                // the same object.
                var defaultText =
                    new StringValueWrapper("SEARCH RESULTS (");
                // The constructor string is a dotted prefix followed by the element's Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle =
                    new MVCViewSpan("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            () => Model.SearchExecuted.Value.Value.Equals(true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = defaultText,
                        Title = defaultText,
                        Text = defaultText
                    };
                // Runs only when Text is a StringFormatValueWrapper. It then exposes that
                // wrapper's values to the page as JSON in a data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text
                    is StringFormatValueWrapper)
                {
                    var allValues = new List<object>();
                    var sentence_1_2 =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text
                        as StringFormatValueWrapper;
                    // Each value becomes an object with an empty PropertyName and its Value, or an
                    // empty string when it has none. For example, values 5 and an empty one give
                    // two entries, with Value 5 and Value "".
                    foreach (var value in sentence_1_2.Values)
                    {
                        allValues.Add(
                            new
                            {
                                PropertyName = string.Empty,
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    // The list is serialized with the helper for HTML attributes and set under the
                    // key "data-sentencevalues", replacing any value already stored under that
                    // key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(allValues);
                }
            }
        }

        /// <summary>
        /// Creates the quick-search heading span with the text "SEARCH RESULTS FOR". Apart from its
        /// Id and text it follows the same steps as the advanced-search span. It has the same
        /// visibility condition, so both headings show or hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // A single wrapper backs HelpText, Title and Text alike.
                var defaultText =
                    new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle =
                    new MVCViewSpan("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            () => Model.SearchExecuted.Value.Value.Equals(true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = defaultText,
                        Title = defaultText,
                        Text = defaultText
                    };
                // Same conversion of format values into the "data-sentencevalues" attribute as in
                // the advanced-search span. It applies only when Text is a
                // StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text
                    is StringFormatValueWrapper)
                {
                    var allValues = new List<object>();
                    var sentence_1_2 =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text
                        as StringFormatValueWrapper;
                    foreach (var value in sentence_1_2.Values)
                    {
                        allValues.Add(
                            new
                            {
                                PropertyName = string.Empty,
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(allValues);
                }
            }
        }

        /// <summary>
        /// Creates the "Filtering over: " label. It is the only span in this cell given its own CSS
        /// class, "FilteringOver", and it is visible only once a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                var defaultText =
                    new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver =
                    new MVCViewSpan("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                        CssClass = "FilteringOver",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            () => Model.SearchExecuted.Value.Value.Equals(true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = defaultText,
                        Title = defaultText,
                        Text = defaultText
                    };
                // Serializes any format values of the label's text into "data-sentencevalues",
                // with one entry per value and an empty string for a missing value.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text
                    is StringFormatValueWrapper)
                {
                    var allValues = new List<object>();
                    var sentence_1_2 =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text
                        as StringFormatValueWrapper;
                    foreach (var value in sentence_1_2.Values)
                    {
                        allValues.Add(
                            new
                            {
                                PropertyName = string.Empty,
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(allValues);
                }
            }
        }

        /// <summary>
        /// Creates the grid-title span. Its HelpText, Title and Text all come from the perspective
        /// placeholder initializers with the key "GridTitle". No IsVisible is set here, unlike the
        /// neighbouring spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // The span is built with the parameterless constructor, so no dotted key string is
                // passed as it is for the three heading spans.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is set after the object initializer because the placeholder call receives
                // the span itself, which does not exist yet inside its own initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =
                    InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Creates the span holding ")", which closes the heading opened by the advanced-search
        /// span around the grid title. It is visible only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd =
                    new MVCViewSpan
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            () => Model.SearchExecuted.Value.Value.Equals(true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                    };
                // Text is assigned a plain StringValueWrapper after construction. HelpText and
                // Title are left unset on this span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text =
                    new StringValueWrapper(")");
                // Same attribute step as the other spans. It runs only when Text is a
                // StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text
                    is StringFormatValueWrapper)
                {
                    var allValues = new List<object>();
                    var sentence_1_2 =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text
                        as StringFormatValueWrapper;
                    foreach (var value in sentence_1_2.Values)
                    {
                        allValues.Add(
                            new
                            {
                                PropertyName = string.Empty,
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(allValues);
                }
            }
        }

        /// <summary>
        /// Builds the table row that carries the friendly search text and its single cell. The new
        /// row's ParentElement is the form table field as it stands when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText =
                    new MVCViewTableRow
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    };
                // A row keeps its children in Cells rather than ChildElements, so a row needs its
                // own cell collection before the cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // The row field is already set, so the cell built here gets this row as its
                // parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the one cell of the friendly-text row, styled "SingleTD", and places the friendly
        /// search table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                    };
                // The child collection must exist before the table is added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// Creates the table that holds the friendly search text. It is visible only while
        /// SearchExecuted equals true, and it starts with a single row built by the Row1
        /// initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // The table's ParentElement is the friendly-text cell, so this method expects that
                // cell field to be set first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable =
                    new MVCViewTable
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            () => Model.SearchExecuted.Value.Value.Equals(true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                    };
                // The table holds its row in ChildElements, not in a cell or row collection, so
                // the row is added here like any other child element.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Row1 initializer runs after the table field is assigned, so that row can
                // refer to this table as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
    }
}
