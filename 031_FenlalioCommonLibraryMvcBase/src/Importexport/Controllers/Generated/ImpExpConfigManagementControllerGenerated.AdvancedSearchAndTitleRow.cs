/*
 * Builds, on first use, the view elements for the advanced-search link and for the separator and
 * title rows of the form table that sits in the main table's middle row. Each Initialize method
 * creates its element only while the backing field is null, wires Controller and ParentElement,
 * and for container elements creates the child collection, calls the child initializer and then
 * adds the field that initializer filled. A row field is assigned before its cell initializer
 * runs, so each cell's ParentElement points at an existing row. The three fixed-text title spans
 * share one visibility rule read from Model.SearchExecuted, while the grid title span gets its
 * texts from the perspective placeholder helpers.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated {
    public abstract partial class ImpExpConfigManagementControllerGenerated:Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementModel> {

        /// <summary>
        /// The null check makes repeated calls do nothing, so the two click triggers and the
        /// ViewData entry are added only once per controller instance.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement() {
            if(_lnkAdvancedSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var text = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch=new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.lnkAdvancedSearch"){Controller=this, Id="lnkAdvancedSearch", CssClass="AdvancedSearchText", HelpText=text, Title=text, Text=text, OpenInNewWindow=new DelegateValueWrapper<bool>(() => false)};
                // This branch runs only when Text is a StringFormatValueWrapper. Each of its
                // values becomes an entry with an empty ResourceName and either the value or an
                // empty string, and the list is serialized into data-sentencevalues. For example,
                // values "a" and one with no value give
                // [{ResourceName:"",ResourceValue:"a"},{ResourceName:"",ResourceValue:""}].
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var textValues=new List<object>();
                    var _stringFormatValueWrapper=(_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    foreach(var vW in _stringFormatValueWrapper.Values)
                    {
                        textValues.Add(new {ResourceName=string.Empty, ResourceValue=(vW.HasValue ? vW.Value : string.Empty)});
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                // Each click trigger calls the client method toggleVisibility with a literal
                // selector, first for the quick-search parameter row and then for the advanced
                // one. Since both rows are toggled on every click, rows that start in opposite
                // states swap on each click.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Value=new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Value=new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Hands the single action name "toggleadvancedsearch" and the link to
                // GetServiceActionConfiguration; any return value is ignored here.
                GetServiceActionConfiguration(new List<string>{"toggleadvancedsearch"}, _lnkAdvancedSearch);
                // The ViewData key equals the link's Id, and the entry is set only when the link
                // is first created.
                ViewData["lnkAdvancedSearch"]=_lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Separator row with one cell; its ParentElement takes whatever the form table field holds
        /// at this moment, so if that field is still null the row gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The (string)null cast selects the string constructor overload, so the row gets
                // no resource key, unlike the link and title spans.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1=new MVCViewTableRow((string)null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm};
                // The collection must exist before the Add below, because the child initializer
                // does not create it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells=new MVCViewTableCellCollection();
                // The Add on the next line relies on this call having filled the cell field; if
                // the cell already existed, the same instance is added.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // A leaf cell with only the FormSeparator class and no child collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1=new MVCViewTableCell((string)null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass="FormSeparator", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
            }
        }

        /// <summary>
        /// Title row built the same way as the separator row: create the row, create Cells,
        /// initialize the single cell, add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow=new MVCViewTableRow((string)null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm};
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells=new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// The cell's ParentElement is the title row field, which the row initializer assigns
        /// before calling this method.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1=new MVCViewTableCell((string)null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass="GridTitle", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                // The adds below fix the order of ChildElements: advanced-search title,
                // quick-search title, filtering-over text, grid title, grid title end. Each child
                // initializer must run before its Add so the field is not null when added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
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

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                var text = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible is a delegate, so Model is read each time visibility is evaluated, not
                // now. object.Equals on the inner value gives true only for a boxed true; false or
                // a null value hide the span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle=new MVCViewSpan("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible=new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText=text, Title=text, Text=text};
                // Same data-sentencevalues step as for the link; it runs only if Text is a
                // StringFormatValueWrapper.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var textValues=new List<object>();
                    var _stringFormatValueWrapper=(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach(var vW in _stringFormatValueWrapper.Values)
                    {
                        textValues.Add(new {ResourceName=string.Empty, ResourceValue=(vW.HasValue ? vW.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(textValues);
                }
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var text = new StringValueWrapper("SEARCH RESULTS FOR");
                // Uses the same visibility condition as the advanced-search title span, so this
                // code alone shows or hides both together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle=new MVCViewSpan("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible=new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText=text, Title=text, Text=text};
                // Mirrors the advanced-search title's handling of format values.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var textValues=new List<object>();
                    var _stringFormatValueWrapper=(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach(var vW in _stringFormatValueWrapper.Values)
                    {
                        textValues.Add(new {ResourceName=string.Empty, ResourceValue=(vW.HasValue ? vW.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(textValues);
                }
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                var text = new StringValueWrapper("Filtering over: ");
                // Differs from the two title spans only by its text and the FilteringOver CSS
                // class; visibility follows the same SearchExecuted check.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver=new MVCViewSpan("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass="FilteringOver", IsVisible=new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText=text, Title=text, Text=text};
                // Builds the same empty-ResourceName entries as the other spans when Text holds
                // format values.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var textValues=new List<object>();
                    var _stringFormatValueWrapper=(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    foreach(var vW in _stringFormatValueWrapper.Values)
                    {
                        textValues.Add(new {ResourceName=string.Empty, ResourceValue=(vW.HasValue ? vW.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(textValues);
                }
            }
        }

        /// <summary>
        /// The grid title has no fixed text; its help text, tooltip and text all come from helpers
        /// keyed by "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // No IsVisible is set here, unlike the three title spans above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle=new MVCViewSpan((string)null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText=InitializePerspectivePlaceholderHelpText("GridTitle"), Title=InitializePerspectivePlaceholderToolTip("GridTitle")};
                // Text is assigned after construction because the helper takes the span itself as
                // an argument, which cannot be passed from inside its own object initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text=InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
    }
}
