/*
 * Builds, once per controller instance, the view elements for one part of the document bulk-action
 * page: an advanced-search link and, inside the form table, a separator row and a title row whose
 * single cell holds five spans. Every Initialize method checks its backing field for null, so a
 * repeat call changes nothing. Each method creates its element with Controller set to this and
 * ParentElement read from the parent's field at that moment. Row and cell methods then call their
 * child initializers and add the resulting fields to their collections, so parents drive children
 * in a fixed order. Fields shared across the partial class hold the built elements.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementBulkActionControllerGenerated: Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel>
    {
        #region InitializeAdvancedSearchElement()

        /// <summary>
        /// Builds the advanced-search link only while its field is null, then publishes it through
        /// ViewData. Unlike the row methods, it sets no ParentElement, so it has no link into the
        /// table tree built below.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if( this._lnkAdvancedSearch == null )
            {
                // One wrapper is shared by HelpText, Title and Text, so tooltip, help and visible
                // text all show the same fixed string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper xr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"CommonLibrary.Documents.DocumentManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = @"lnkAdvancedSearch",
                    CssClass = @"AdvancedSearchText",
                    HelpText = xr,
                    Title = xr,
                    Text = xr,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean> (  delegate() { return false; } ),
                };
                List<object> values;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper text;

                // Only a StringFormatValueWrapper carries format values. Each entry in its Values
                // becomes an object with an empty key and that value, or an empty string when the
                // value is missing. For example, two values "a" and unset give two entries whose
                // values are "a" and "".
                if( this._lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
                {
                    values = new List<object>();
                    text = this._lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in text.Values)
                    {
                        values.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues HTML
                    // attribute. Without this step, client code reading that attribute finds
                    // nothing for this element.
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // The click gets two script calls, added in this order. Both call the method
                // toggleVisibility, first with the literal "#trQuickSearchParams" and then with
                // "#trAdvancedSearchParams", so one click acts on both rows.
                this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = @"toggleVisibility",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                            {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
                                }
                            })
                    });
;
                this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = @"toggleVisibility",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                            {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
                                }
                            })
                    });
                // Passes the single action name toggleadvancedsearch, together with the link, to
                // the base-class GetServiceActionConfiguration. This happens after the click
                // triggers are attached, so the link is complete when it is handed over.
                this.GetServiceActionConfiguration(new List<string>
                        {
                            @"toggleadvancedsearch",
                        },
                                                                    this._lnkAdvancedSearch);
                // Stores the link under the key "lnkAdvancedSearch" so a view can fetch it by
                // name. This happens only on the call that creates it, because later calls skip
                // the whole block.
                this.ViewData[@"lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormFormSeparator1Element()

        /// <summary>
        /// Builds the separator row of the form table on first call. Its parent is the current
        /// value of the form-table field, so that field has to be set first or the row is left with
        /// a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Cells must exist before the Add below, because this row starts with no
                // collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned before this call, so the cell initializer sees a
                // non-null row as its parent. If the cell was already built earlier, this call
                // leaves it as it is and the existing cell is added.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null )
            {
                // The cell's only content is its CSS class "FormSeparator". If this method runs
                // before the row method, ParentElement is stored as null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = @"FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormTitleRowElement()

        /// <summary>
        /// Builds the title row the same way as the separator row: a fresh Cells collection holding
        /// one cell that is built by its own initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row is already in its field at this point, so the title cell gets it as
                // ParentElement.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()

        /// <summary>
        /// Builds the title cell with CSS class "GridTitle". It then builds five spans and adds
        /// them, which fixes the order of its ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = @"GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };
                // ChildElements is created here, before any Add. Each span initializer runs just
                // before its Add so that the field added is non-null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The order of the collection is advanced-search title, quick-search title,
                // "Filtering over", grid title, and then grid-title end. Moving these pairs
                // changes the order of the children.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The end span's initializer is not in this part of the class. As with the others,
                // the field it sets is what gets added.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()

        /// <summary>
        /// Builds the span that holds the fixed text "SEARCH RESULTS (". The same wrapper is used
        /// for help, tooltip and text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null )
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper xr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible =  new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?> (  delegate() { return this.Model.SearchExecuted.Value.Value.Equals(true);} ),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = xr,
                    Title = xr,
                    Text = xr,
                };
                List<object> values;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper text;

                // This is the same step as for the link. Values are turned into key/value entries
                // for data-sentencevalues only when the text is a StringFormatValueWrapper.
                if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
                {
                    values = new List<object>();
                    text = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in text.Values)
                    {
                        values.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()

        /// <summary>
        /// Builds the span with the fixed text "SEARCH RESULTS FOR". It has the same parent and the
        /// same visibility test on Model.SearchExecuted as the advanced-search title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null )
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper xr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible =  new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?> (  delegate() { return this.Model.SearchExecuted.Value.Value.Equals(true);} ),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = xr,
                    Title = xr,
                    Text = xr,
                };
                List<object> values;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper text;

                // When the text is a StringFormatValueWrapper, each missing value is written as an
                // empty string rather than being skipped, so the number of entries matches the
                // number of Values.
                if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
                {
                    values = new List<object>();
                    text = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in text.Values)
                    {
                        values.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()

        /// <summary>
        /// Builds the "Filtering over: " span, which keeps its trailing space, with CSS class
        /// "FilteringOver". It becomes visible under the same SearchExecuted test.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null )
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper xr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    IsVisible =  new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?> (  delegate() { return this.Model.SearchExecuted.Value.Value.Equals(true);} ),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    CssClass = @"FilteringOver",
                    HelpText = xr,
                    Title = xr,
                    Text = xr,
                };
                List<object> values;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper text;

                // This follows the same sentence-values serialization as the other text spans,
                // again only for a StringFormatValueWrapper.
                if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
                {
                    values = new List<object>();
                    text = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in text.Values)
                    {
                        values.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()

        /// <summary>
        /// Builds the grid-title span, whose help text, tooltip and text all come from the
        /// perspective placeholder "GridTitle" instead of a fixed string. Its constructor gets null
        /// where the other spans get a long dotted name.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null )
            {
                // HelpText and Title can be set in the object initializer because their
                // placeholder helpers take only the name "GridTitle".
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = this.InitializePerspectivePlaceholderToolTip("GridTitle"),
                };
                // Text is assigned after construction because
                // InitializePerspectivePlaceholderValue is given the span itself, which does not
                // exist until the initializer above has finished. This span gets no
                // data-sentencevalues attribute.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        #endregion
    }
}
