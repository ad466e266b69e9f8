/*
 * Lazily builds part of the search-results view tree: the title cell of the form's title row, and
 * the row that holds the friendly search table. Each Initialize method creates its element only if
 * the backing field is still null, wires it to this controller, gives it a fixed Id and its
 * parent, then calls the child initializers and adds their fields to its own children. Because of
 * the null checks, repeated calls reuse the same objects and never add a child twice. Most
 * elements share one visibility rule, the model's SearchExecuted flag equalling true, so the title
 * pieces and the friendly table appear together.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace  Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
    {

        /// <summary>
        /// Builds the title cell with five spans in a fixed order: advanced-search title,
        /// quick-search title, filtering label, grid title, closing parenthesis. The order they are
        /// added to ChildElements is the order they are stored, so "SEARCH RESULTS (" and ")" sit
        /// on either side of the grid title.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null check makes the method safe to call repeatedly; once built, the cell and
            // its children are left untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell();
                // Controller is set on every element here so that lambdas such as the visibility
                // delegates and placeholder lookups can reach this controller's Model.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = "GridTitle";
                // The parent row field is read at this moment, so if the row has not been created
                // yet ParentElement stays null; call the row initializer first when calling this
                // method directly.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // The collection must exist before the child initializers run, because each child
                // is added to it straight after its initializer returns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer assigns its field before the Add on the next line;
                // swapping the two would add null. The cell field is already set, so children can
                // use it as their ParentElement.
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
        /// Creates the span that opens the title with "SEARCH RESULTS (", shown only once a search
        /// has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            
            
            // Same lazy pattern as the cell: an existing span is kept as is, including any
            // attributes set earlier.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // show the same string.
                StringValueWrapper titleWrapper = new StringValueWrapper("SEARCH RESULTS (");
                // The constructor argument is a dotted key naming the batch-input screen and this
                // span's Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // Visibility is held in a delegate rather than computed here, so SearchExecuted is
                // read from the model when the value is requested, not when the span is built; the
                // span is visible only when that value equals true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value.Equals(true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = titleWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = titleWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = titleWrapper;
                
                
                // Only a format wrapper carries separate sentence pieces; for any other Text no
                // data-sentencevalues attribute is written.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text) is StringFormatValueWrapper)
                {
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper sentence =
                        ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text) as
                            StringFormatValueWrapper);

                    foreach (IValueWrapper<string> sentencePiece in sentence.Values)
                    {
                        // Each piece becomes an object with an empty foreignKey and its text, or
                        // an empty string when the piece has no value. For example, pieces "abc"
                        // and a valueless one give two objects with sentences "abc" and "".
                        objects.Add(new {foreignKey = string.Empty, sentence = (sentencePiece.HasValue ? sentencePiece.Value : string.Empty)});
                    }
                    // The list is serialized through JsonHelper into an HTML attribute so the page
                    // can read the pieces from the span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
                }
            }
        }

        /// <summary>
        /// Builds the quick-search variant of the title, "SEARCH RESULTS FOR", using the same
        /// pattern and the same SearchExecuted visibility rule as the advanced title.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // As in the advanced title, this one wrapper feeds HelpText, Title and Text.
                StringValueWrapper titleWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // Both the quick and the advanced title use this same condition here, so both
                // become visible together when SearchExecuted equals true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value.Equals(true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = titleWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = titleWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = titleWrapper;
                
                
                // The sentence-piece serialization runs only when Text is a format wrapper; pieces
                // without a value are written as empty strings.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text) is StringFormatValueWrapper)
                {
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper sentence =
                        ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text) as
                            StringFormatValueWrapper);

                    foreach (IValueWrapper<string> sentencePiece in sentence.Values)
                    {
                        objects.Add(new {foreignKey = string.Empty, sentence = (sentencePiece.HasValue ? sentencePiece.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
                }
            }
        }

        /// <summary>
        /// Builds the "Filtering over: " label span; it differs from the two titles only in text
        /// and in having a CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // Note the trailing space in the label, which separates it from whatever is
                // rendered after it.
                StringValueWrapper titleWrapper = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                // FilteringOver is the only span in this cell given its own CSS class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.CssClass = "FilteringOver";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value.Equals(true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.HelpText = titleWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = titleWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = titleWrapper;
                
                
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text) is StringFormatValueWrapper)
                {
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper sentence =
                        ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text) as
                            StringFormatValueWrapper);

                    foreach (IValueWrapper<string> sentencePiece in sentence.Values)
                    {
                        objects.Add(new {foreignKey = string.Empty, sentence = (sentencePiece.HasValue ? sentencePiece.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
                }
            }
        }

        /// <summary>
        /// Builds the grid title span, whose text comes from perspective placeholder lookups keyed
        /// by "GridTitle" instead of a fixed string. Unlike its siblings it sets no IsVisible here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
            // Help text, tooltip and value are each looked up separately with the same key, so
            // they can differ from one another.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.HelpText = InitializePerspectivePlaceholderHelpText("GridTitle");
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Title = InitializePerspectivePlaceholderToolTip("GridTitle");
            // The span itself is passed along with the key, so the lookup can use the element it
            // fills.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

            InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Builds the closing ")" span that ends the grid title, visible under the same
        /// SearchExecuted condition as the opening span. It sets no HelpText, Title or CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                // Delegate-based, so the flag is read from the model when visibility is requested
                // rather than at build time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.IsVisible =
                         new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value.Equals(true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        // A new wrapper is created directly for Text; no other property shares it.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");

        // This list is created before the type check, so it is allocated even when Text is not a
        // format wrapper and nothing is serialized.
        List<object> objects1 = new List<Object>();
        if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text) is StringFormatValueWrapper)
            {
                StringFormatValueWrapper sentence =
                    ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text) as
                        StringFormatValueWrapper);

                foreach (IValueWrapper<string> sentencePiece in sentence.Values)
                {
                    objects1.Add(new {foreignKey = string.Empty, sentence = (sentencePiece.HasValue ? sentencePiece.Value : string.Empty)});
                }
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects1);
        }
    }
}

/// <summary>
/// Builds the form row that holds the friendly search text: one row with a single cell, created
/// lazily like the title elements.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
                // The row is attached to the form table field as it stands at this call, so that
                // table should exist first for the parent link to be set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The cell collection is created before the cell initializer runs, since the built
                // cell is added to it right after.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the row's only cell, styled "SingleTD", which holds the friendly search table as
        /// its only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
                // The SingleTD class and a single child set this cell apart from the multi-span
                // title cell above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.CssClass = "SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer sets its field before the Add below; the cell field is
                // already assigned, so the table can take it as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// Builds the friendly search table, hidden until a search has run, and gives it its first
        /// row through the Row1 initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
                // Same delegate rule as the title spans: the table is shown only when the model's
                // SearchExecuted value equals true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.IsVisible =
                         new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value.Equals(true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

                // The table keeps its contents in ChildElements, created here before the row
                // initializer adds to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer must run before the Add so that its field is set; the table
                // field is already assigned by then, so the row can take it as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
    }
}
