/*
 * Builds, once per controller instance, the view elements for the advanced-search toggle link and
 * for the form's separator and title rows. Each initializer creates its field only while that
 * field is still null, so calling it again does nothing. Row initializers call their cell
 * initializer, and the title cell calls its span initializers, so each child exists before it is
 * added to its parent. The link is published through ViewData. The spans decide their visibility
 * from the model each time visibility is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementBulkActionControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<global::Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionModel>
    {
        #region [ 07. Standard MVC View Elements Code ]

        #region [ 07.02 Element Initializers ]

        #region [ 07.02.01 MVCViewLink Initializers ]

        #region InitializeAdvancedSearchElement

        /// <summary>
        /// The main access point method for the <see cref="MVCViewLink"/> form element.<br />
        /// This method calls the <c>GetServiceActionConfiguration</c> method to get an extra configuration 
        /// from service action config's "element" section with the name of "toggleadvancedsearch". You can 
        /// override this to be able to use your own custom configuration.
        /// <br />
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Lazy creation: the link, its click triggers and its configuration are set up only on
            // the first call, so repeated calls never add a second pair of OnClick triggers.
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                var resourceSentence0 = new StringValueWrapper("(Advanced search)");
                // The string passed to the constructor is a dotted resource-style key, separate
                // from the HTML Id set below.
                _lnkAdvancedSearch = new MVCViewLink("Translator.Core.LanguageManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = resourceSentence0,
                    Title = resourceSentence0,
                    Text = resourceSentence0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // This code allows you to set the value of OpenInNewWindow element's property OpenInNewWindow 
                        // programmatically. For example you might want to open different links in a new window
                        // depending on some user input, configure that setting here.
                        
                        return false;
                    })
                };
                
                // Runs only when Text is a StringFormatValueWrapper. Its placeholder values are
                // then exposed to client script through the data-sentencevalues attribute.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatMember = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    // Each placeholder becomes one entry with an empty name. A placeholder with no
                    // value becomes an empty string rather than null. For example, values "abc"
                    // and an unset one give [{name:"",value:"abc"},{name:"",value:""}].
                    foreach (IValueWrapper<string> value in stringFormatMember.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // Stores the list serialized for use inside an HTML attribute, replacing any
                    // earlier data-sentencevalues entry.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                
                
                
                // The first click trigger toggles the quick-search parameter row. The next trigger
                // toggles the advanced-search row, so one click flips both. If exactly one row
                // starts visible, each click swaps which one shows.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                            {
                                // A literal argument, passed to toggleVisibility as the selector
                                // of the quick-search parameter row.
                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                            }
                    }
                });
                // The second trigger is added after the first, so it comes after it in the OnClick
                // collection.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                            {
                                // Selector of the advanced-search parameter row, the counterpart
                                // of the quick-search row toggled by the first trigger.
                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                            }
                    }
                });
                // Applies the service action's "toggleadvancedsearch" element configuration. It
                // runs after the defaults and triggers are in place, so that configuration can
                // work on the fully built link.
                GetServiceActionConfiguration(new[] { "toggleadvancedsearch" },_lnkAdvancedSearch);
                // Publishes the link under the key "lnkAdvancedSearch" for the view. This happens
                // only inside the null check, so it runs on the first call only.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        #endregion

        #endregion

        #region [ 07.02.02 MVCViewTableRow Initializers ]

        #region InitializeMainTableRowMiddleCell1FormFormSeparator1Element

        /// <summary>
        /// The main access point method for the <see cref="MVCViewTableRow"/> form element.<br />
        /// This method calls initializer methods of child form elements in a sequence.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Lazy creation: the separator row and its single cell are built once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                

                // ParentElement takes the form table field as it is at this moment. The form table
                // must be initialized first, or the row is created with a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                
                // The cell collection is created before the child initializer runs, so the Add
                // below has a collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Must run before the Add, or the still-null cell field would be added. The row
                // field is already assigned, so the new cell picks it up as its parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds the cell created by the initializer above; it is the row's only cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
                
                

                
            }
        }
        #endregion

        #region InitializeMainTableRowMiddleCell1FormTitleRowElement

        /// <summary>
        /// The main access point method for the <see cref="MVCViewTableRow"/> form element.<br />
        /// This method calls initializer methods of child form elements in a sequence.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Lazy creation: the title row and its one cell are built once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                

                // Takes the form table field as its parent, so the form table must already be
                // initialized.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                
                // The collection exists before the cell is added. Reassigning it here is safe
                // because this code runs only while the row is still null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Creates the title cell and its spans. The row field is assigned above, so the
                // cell receives this row as its parent.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // The title row holds exactly one cell: the GridTitle cell that contains the
                // search title spans.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
                
                

                
            }
        }
        #endregion

        #endregion

        #region [ 07.02.03 MVCViewTableCell Initializers ]

        #region InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element

        /// <summary>
        /// Creates the separator cell once. If this is called before the separator row exists, the
        /// cell keeps a null parent, because later calls return without changing it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Guards against re-creation, which makes the call from the row initializer a no-op
            // when the cell was built earlier.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {

                // The cell is created with no child elements; only its FormSeparator CSS class
                // sets it apart.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };

                

                
            }
        }
        #endregion

        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1Element

        /// <summary>
        /// Creates the GridTitle cell and fills it with five spans, in a fixed order, through their
        /// initializers.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Lazy creation: the span list is built only once, so spans are never added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {

                // ParentElement is read from the title row field now. The row initializer assigns
                // that field before calling here, so the parent is set on that path.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };

                // A new empty child list is created before the spans are added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer runs before the matching Add so the field is non-null when
                // added. The order of the Add calls fixes the order of the spans in the cell.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The GridTitle and GridTitleEnd initializers do not appear in this file; their
                // fields are used the same way as the other spans.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);

                
            }
        }
        #endregion

        #endregion

        #region [ 07.02.04 MVCViewSpan Initializers ]

        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement

        /// <summary>
        /// Creates the "SEARCH RESULTS (" span, which is shown only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Lazy creation: the span and its attributes are set up once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                var resourceSentence0 = new StringValueWrapper("SEARCH RESULTS (");
                // The constructor string is a dotted key made from the page name and the element's
                // full Id path.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = resourceSentence0,
                    Title = resourceSentence0,
                    Text = resourceSentence0
                };
                
                // Same placeholder export as on the link. It runs only if Text is a
                // StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatMember = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    // Unset placeholder values are written as empty strings, each with an empty
                    // name.
                    foreach (IValueWrapper<string> value in stringFormatMember.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // Attaches the serialized placeholder list to the span for client-side use.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                
                
                
                

                
            }
        }
        #endregion

        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement

        /// <summary>
        /// Creates the "SEARCH RESULTS FOR" span. Its visibility test is the same as the advanced
        /// title's, so both spans show or hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Lazy creation: runs only while the field is null.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // The wrapper instance is shared by the three text properties below.
                var resourceSentence0 = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = resourceSentence0,
                    Title = resourceSentence0,
                    Text = resourceSentence0
                };
                
                // Exports the placeholder values only when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatMember = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    // Builds one {name, value} entry per placeholder, with an empty name and an
                    // empty value when no value is set.
                    foreach (IValueWrapper<string> value in stringFormatMember.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // Stores the serialized list in the data-sentencevalues attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                
                
                
                

                
            }
        }
        #endregion

        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement

        /// <summary>
        /// Creates the "Filtering over: " label span. Its FilteringOver CSS class sets it apart
        /// from the two title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // Lazy creation, like the other span initializers.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The label text keeps its trailing space.
                var resourceSentence0 = new StringValueWrapper("Filtering over: ");
                // The parent is the title cell field. The cell initializer assigns that field
                // before calling this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = resourceSentence0,
                    Title = resourceSentence0,
                    Text = resourceSentence0
                };
                
                // Placeholder values are exported only when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatMember = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    // Each placeholder becomes an entry with an empty name, and an unset value
                    // becomes an empty string.
                    foreach (IValueWrapper<string> value in stringFormatMember.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // Writes the serialized placeholder list to the span's data-sentencevalues
                    // attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                
                
                
                

                
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
