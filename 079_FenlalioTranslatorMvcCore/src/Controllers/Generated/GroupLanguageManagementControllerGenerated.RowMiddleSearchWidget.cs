/*
 * Builds part of the view tree for the group language management page: a back link for the top
 * row, and a middle row whose single cell holds a form table whose first row carries the search
 * widget. Each Initialize method creates its element only while its field is still null, sets
 * Controller and ParentElement, then runs its children's initializers and adds the resulting
 * fields to its own collection. A parent field is assigned before its child initializers run,
 * because each child reads that field as its ParentElement. The search widget's visibility and the
 * back link's redirect are delegates that read Model when they are evaluated, not while the tree
 * is built.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Models;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {
        #region Initialize Table Main Table Row (TOP) Cell 1 (PerpectiveFoldersBack) Element

        /// <summary>
        /// Builds the back link; its ParentElement is read from the enclosing element's field at
        /// this moment, so that element should already be initialized.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null guard makes repeated calls leave the existing link and its click triggers
            // unchanged.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // One wrapper instance serves as both help text and tooltip.
                var lnkBackHelpTextAndTooltip = new StringValueWrapper("Back");
                // The constructor argument is a sentence code in the same
                // "Translator.Core.GroupLanguageManagement." prefix as the other codes in this
                // file.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Translator.Core.GroupLanguageManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = lnkBackHelpTextAndTooltip,
                    Title = lnkBackHelpTextAndTooltip,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            new StringValueWrapper("Back")
                        })
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate returns false on every evaluation, so the link never opens
                        // in a new window.
                        return false;
                    })
                };
                // This block runs only when Text is a StringFormatValueWrapper or a subtype; it
                // exposes the format arguments to the page as JSON.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var lnkBackStringFormatValues = new System.Collections.Generic.List<object>();
                    var lnkBackStringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in lnkBackStringFormat.Values)
                    {
                        // Each argument becomes an anonymous Key/Value pair with an empty key; a
                        // wrapper without a value gives an empty string, so values "A" and an
                        // empty wrapper yield [{Key:"",Value:"A"},{Key:"",Value:""}].
                        lnkBackStringFormatValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute through
                    // the library's attribute-safe JSON helper.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(lnkBackStringFormatValues);
                }
                // The click trigger reads Model.PreviousContextUrl through the lambda each time it
                // runs, so the target follows the model's current value rather than the value at
                // build time.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
            }
        }

        #endregion

        #region Initialize Table Main Table Row (Middle) Element

        /// <summary>
        /// Builds the middle row of the main table, which currently holds a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // Runs after the row is assigned, because the cell takes _tblMainTableTrRowMiddle
                // as its ParentElement.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        #endregion
        #region Initialize Table Main Table Row (Middle) Cell 1 (SinglePanel) Element

        /// <summary>
        /// Creates the single-panel cell of the middle row, which wraps the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The form's ParentElement reads the cell field, so the cell must be assigned
                // first.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        #region Initialize Table Main Table Row (Middle) Cell 1 (SinglePanel) Form Element

        /// <summary>
        /// Builds the form table; each initializer is immediately followed by adding that field, so
        /// the row order here is the order in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Resulting order: widget row, first separator, title row, friendly search text
                // row, grid row, second separator.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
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

        #region Initialize Table Main Table Row (Middle) Cell 1 (SinglePanel) Form (AlneDexLogoForm)  WidgetRow Row Element

        /// <summary>
        /// Creates the form row that hosts the search widget cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell's ParentElement is this row, so the row is assigned before this call.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        #region Initialize Table Main Table Row (Middle) Cell 1 (SinglePanel) Form (AlneDexLogoForm)  WidgetRow Cell 1 (SinglePanelOne) Element

        /// <summary>
        /// Creates the widget cell with the SingleTD CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The widget's ParentElement reads this cell field.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        #region Initialize Table Main Table Row (Middle) Cell 1 (SinglePanel) Form (AlneDexLogoForm)  WidgetRow Cell 1 (SinglePanelOne) SearchWidget Element

        /// <summary>
        /// Creates the search widget and then wires the fields and buttons it uses into its
        /// sections.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // An empty wrapper is shared by HelpText and Title; Title is replaced with a real
                // text further down, while HelpText keeps this empty one.
                var srchSearchWidgetHelpTextAndTooltip = new StringValueWrapper("");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The widget is shown only while the model's custom search mode is false;
                        // this requires CustomSearchMode and its inner value to hold a value
                        // whenever visibility is evaluated.
                        return !Model.CustomSearchMode.Value.Value;
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = srchSearchWidgetHelpTextAndTooltip,
                    Title = srchSearchWidgetHelpTextAndTooltip
                };
                // These initializers must finish before the assignments below, which read
                // _txtAllWords2Search, _btnGoButton and the other fields they set.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeCodeElement();
                InitializeGroupTypeElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Sentence codes for the widget title and its two sections share the widget's Id
                // after the common prefix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the Title assigned in the initializer; the HelpText wrapper is left as
                // it was.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Language Groups");
                // The simple search uses the plain all-words text field together with the Go
                // button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // Wires the links that toggle the advanced section and collapse its fields.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                // The Search button submits the advanced search, separate from the simple Go
                // button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom section fields appear in insertion order: code first, then group type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selGroupType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top advanced section holds the advanced all-words field, separate from the
                // simple search field above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
