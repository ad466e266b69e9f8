/*
 * Builds, once per controller instance, part of a tree of view elements for a language management
 * page: a back link in the table's top row, and the middle row holding a form table whose first
 * row contains a search widget. Each Initialize method creates its element only while its backing
 * field is null, and links it to its parent through the parent's field. It then calls the
 * initializers of its children and adds the child fields to its own collection. Calling
 * InitializeMainTableRowMiddleElement therefore builds the whole middle branch down to the search
 * widget. Parents must be created before children, or a child's ParentElement is captured as null.
 * The search widget's visibility is read from the Model each time its delegate runs.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        ///<summary>
        ///<para>file Mvc/Core/Controllers/Generated/LanguageManagementControllerGenerated.cs</para>
        ///<para>Generated from file Core/Controllers/LanguageManagementController.cs</para>
        ///</summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            // The null check makes this method idempotent. A second call keeps the existing link
            // and does not add a second click trigger.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // string.
                StringValueWrapper text = new StringValueWrapper("Back");
                // ParentElement reads _tblMainTableTrRowTopTdCell1TbPerpectiveFolders as it is
                // now. If that field has not been initialized yet, the link gets a null parent.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"Translator.Core.LanguageManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = text,
                    Title = text,
                    Text = new StringBuilderValueWrapper
                    {
                        Values =
                        new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            new StringValueWrapper("Back")
                        }
                        )
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate returns a constant, so the link always opens in the current
                        // window.
                        return false;
                    }
                    )
                };
                // Runs only when Text is a StringFormatValueWrapper. In that case its values are
                // exported to the client as a data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var values = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var val in values.Values) {
                        // Each value becomes an object with an empty name. A wrapper without a
                        // value contributes an empty string instead of being skipped. For example,
                        // one wrapper holding "x" and one holding nothing give two entries, with
                        // values "x" and "".
                        sentenceValues.Add(new
                        {
                            name = "",
                            value = val.HasValue ? val.Value : String.Empty
                        }
                        );
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into a string that is
                    // stored under the attribute key. Any earlier value under that key is
                    // overwritten.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger is appended to OnClick rather than replacing it, so any triggers
                // already in the collection stay in place.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () =>
                    {
                            // The lambda is evaluated when the trigger asks for the referer, not
                            // during initialization. It therefore uses the PreviousContextUrl of
                            // the model current at that time.
                            return Model.PreviousContextUrl;
                    }
                }
                );
            }

        }

        ///<summary>
        ///<para>file Mvc/Core/Controllers/Generated/LanguageManagementControllerGenerated.cs</para>
        ///<para>Generated from file Core/Controllers/LanguageManagementController.cs</para>
        ///</summary>
        public virtual void InitializeMainTableRowMiddleElement() {
            // Entry point for the middle branch. The row is assigned to its field before its cell
            // is built, so the cell can pick it up as ParentElement.
            if (_tblMainTableTrRowMiddle == null) {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                // The collection must exist before the Add below, because the row is constructed
                // without one here.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                // The child initializer has just filled _tblMainTableTrRowMiddleTdCell1, so a
                // non-null cell is added. Swapping these two lines would add null.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        ///<summary>
        ///<para>file Mvc/Core/Controllers/Generated/LanguageManagementControllerGenerated.cs</para>
        ///<para>Generated from file Core/Controllers/LanguageManagementController.cs</para>
        ///</summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            // If this is called before InitializeMainTableRowMiddleElement, ParentElement becomes
            // null, and the null check stops that from being corrected later.
            if (_tblMainTableTrRowMiddleTdCell1 == null) {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                // Created here, so the form table added below has a collection to go into.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        ///<summary>
        ///<para>file Mvc/Core/Controllers/Generated/LanguageManagementControllerGenerated.cs</para>
        ///<para>Generated from file Core/Controllers/LanguageManagementController.cs</para>
        ///</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            // The form table is stored before its rows are built, so each row's ParentElement
            // points at it.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };
                // The form's six rows are added to this collection in the order of the calls
                // below. The Add order is the order of ChildElements.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Initialize call must stay directly before its matching Add, because the Add
                // reads the field that the call fills.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                // The rows are interleaved: widget row, separator, title row, search text row,
                // grid row, separator.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        ///<summary>
        ///<para>file Mvc/Core/Controllers/Generated/LanguageManagementControllerGenerated.cs</para>
        ///<para>Generated from file Core/Controllers/LanguageManagementController.cs</para>
        ///</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            // Builds the single-cell row that holds the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The row gets its own cell collection before the cell is created and added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        ///<summary>
        ///<para>file Mvc/Core/Controllers/Generated/LanguageManagementControllerGenerated.cs</para>
        ///<para>Generated from file Core/Controllers/LanguageManagementController.cs</para>
        ///</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            // The cell uses the SingleTD CSS class and has exactly one child, the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                // Created before the widget initializer runs, so the widget can be added right
                // after.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        ///<summary>
        ///<para>file Mvc/Core/Controllers/Generated/LanguageManagementControllerGenerated.cs</para>
        ///<para>Generated from file Core/Controllers/LanguageManagementController.cs</para>
        ///</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            // The null check also guards the field wiring below, so fields are attached to the
            // widget only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) {
                // This wrapper is shared by HelpText and Title. Title is replaced further down,
                // while HelpText keeps this wrapper.
                StringValueWrapper helpAndTitleText = new StringValueWrapper("");
                // The constructor argument is the same string later assigned to
                // BottomSectionTitleSentenceCode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The widget is shown only while the model's CustomSearchMode value is
                        // false. The check is re-evaluated on each call of the delegate.
                        return !Model.CustomSearchMode.Value.Value;
                    }
                    ),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = helpAndTitleText,
                    Title = helpAndTitleText
                };
                // These initializers run before the assignments below, which read
                // _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch and the other fields. If
                // any of those fields were still null here, null would be wired into the widget.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeCodeElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Sentence codes for the widget title, the bottom section title and the top
                // section, set after the child elements exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the shared empty wrapper on Title only, leaving HelpText unchanged.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Language");
                // The simple search pairs the text field with the go button. The advanced search
                // uses the toggle link, the collapse link and the search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                // The bottom section gets its own title and three fields, added in the order name,
                // code, state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // BottomSectionFields is used without being created here, so the widget must
                // supply that collection itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                // The top section holds one field, the advanced version of the all-words search
                // box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

    }
}
