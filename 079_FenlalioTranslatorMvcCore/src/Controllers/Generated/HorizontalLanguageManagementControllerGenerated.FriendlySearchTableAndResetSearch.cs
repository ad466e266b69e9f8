/*
 * Builds, on first use, the part of the HorizontalLanguageManagement view tree that summarises a
 * friendly-text search. It is a table with one row: a text cell holding a truncating span, and a
 * button cell holding reset and save links. Each initializer creates its element only while its
 * backing field is null, stores the element in that field, then calls its children's initializers
 * and adds each child in order. Children can therefore set their ParentElement from a field that
 * already holds their parent. The table shows only after the model marks a search as executed, and
 * the reset link posts over Ajax to ResetSearchAjax.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    ///<summary>
    ///Generated controller for  controller HorizontalLanguageManagement
    ///</summary>
    ///<remarks>
    ///This code was generated автоматически используя the MVCControllerGenerator. Changes to this file may cause incorrect behavior and will be lost if
    ///the code is regenerated.
    ///</remarks>
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementModel> {
        
        #region 'Element Initializations'

        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable When Required
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement() {
            // The null guard makes the call idempotent: a second call keeps the existing table and
            // its children instead of building a duplicate subtree.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // ParentElement reads the enclosing cell's field as it is now, so that cell must
                // be initialized before this method runs or the table gets a null parent.
                // Visibility is a lambda rather than a computed bool, so SearchExecuted is read
                // when the wrapper is evaluated, not at construction.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=> Object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                            // Set Containter Element Parent
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1};
                // Child Elements
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer runs after the table field is assigned, because the row sets
                // its ParentElement from that field.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                // Adding the field only after the initializer has run ensures the collection
                // receives the created row and not a null reference.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            };
        }

        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 When Required
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
            // The same null guard as the table applies, so the row and its two cells are created
            // at most once per controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // The row is built before its cells so each cell can take this field as its
                // parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                            // Set Containter Element Parent
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable};
                // Child Elements
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The text cell is created and added first, so it becomes the first cell of the
                // row.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                // Cells go into the row's Cells collection, not ChildElements as on the table and
                // the cells themselves.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The button cell is created and added second, after the text cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            };
        }

        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText When Required
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
            // The text cell is created once; later calls leave it and its span untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // The cell carries the CSS class SearchFriendlyText, and its parent is the row
                // field assigned just before this initializer was called.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                            CssClass = "SearchFriendlyText",
                            // Set Containter Element Parent
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1};
                // Child Elements
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's initializer runs after this cell's field is set, because the span
                // reads it as its ParentElement.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                // The span is the cell's only child.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            };
        }

        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText When Required
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
            // The span is built once, so its text and attributes are set only on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span starts with an empty text here. Its length limit of 150 characters and
                // its ellipsis marker are set on the element, so any truncation is left to the
                // span type rather than to this controller code.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                            // Set Containter Element Parent
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                            NumberOfCharactersToDisplay = 150,
                            EllipsisSymbol = "(...)"};
                // Initializations of all expression and dynamic values
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Only a format-style text wrapper gets the data-sentencevalues attribute. A plain
                // wrapper leaves the span without it.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // A fresh list is built for every span, so one element's values never leak
                    // into another's attribute.
                    List<object> values = new List<object>();
                    // The cast matches the type test above, so concreteValue is non-null inside
                    // this branch.
                    var concreteValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Format values are copied in their original order, so their positions in the
                    // attribute match the placeholders of the format string.
                    foreach (var value in concreteValue.Values)
                    {
                        // Each entry has an empty translationKey. A value without content becomes
                        // an empty string, so the list keeps one entry per placeholder. For
                        // example, values "de" and an empty value give two entries: "de" and "".
                        values.Add(new { 
                            translationKey = string.Empty,
                            value = value.HasValue? value.Value : string.Empty,
                        });
                    }
                    // The list is serialized into an HTML attribute, so the page receives the raw
                    // sentence values alongside the rendered text.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                }
            };
        }

        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons When Required
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
            // The button cell is created once; its reset and save links follow the same guard.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // The CSS class is Buttons, and the parent is the row field set before the row
                // called this initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                            CssClass = "Buttons",
                            // Set Containter Element Parent
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1};
                // Child Elements
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The reset link is created and added before the save link, so it comes first in
                // the cell's children.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                // The reset link is added only after its initializer has filled the field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link is the second and last child of the button cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                // The same order holds: initialize first, then add the filled field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            };
        }

        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch When Required
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            // Guarding on null means the reset link's arguments are fixed at creation and not
            // refreshed on later calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance backs the help text, title and visible text, so all three
                // always show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _strCommon_reset_search_Translated = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
                // The constructor argument is a dotted key built from the module, controller and
                // element id, unlike the other elements, which receive null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                            // Set Containter Element Parent
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = _strCommon_reset_search_Translated,
                            Title = _strCommon_reset_search_Translated,
                            Text = _strCommon_reset_search_Translated,
                            OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false)};
                // Initializations of all expression and dynamic values
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The attribute handling matches the span's: entries are built only when the
                    // link text is a format wrapper.
                    List<object> values = new List<object>();
                    // The cast succeeds because of the type test just above.
                    var concreteValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values are copied in order, one entry per format value.
                    foreach (var value in concreteValue.Values)
                    {
                        // A value without content becomes an empty string rather than being
                        // dropped, so entry positions stay aligned.
                        values.Add(new { 
                            translationKey = string.Empty,
                            value = value.HasValue? value.Value : string.Empty,
                        });
                    }
                    // The serialized values are written to the same data-sentencevalues attribute
                    // name that the span uses.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                }
                // Adding Triggers
                // Adding Trigger - Call Action
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger {
                            AreaName = this.AreaName,
                            ControllerName = "HorizontalLanguageManagement",
                            ActionName = "ResetSearchAjax",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    // Both arguments are converted to strings once, when the link
                                    // is built. Later changes to CurrentPerspective or InitAction
                                    // on the model are not reflected in the posted values, because
                                    // the guarded initializer never rebuilds the link.
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}})});
                // The key passed here pairs the controller name with ResetSearchAjax, the same
                // action the trigger above calls, together with the link element itself.
                this.GetServiceActionConfiguration(new string[] {
                            "HorizontalLanguageManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            };
        }
        #endregion
    }
}
