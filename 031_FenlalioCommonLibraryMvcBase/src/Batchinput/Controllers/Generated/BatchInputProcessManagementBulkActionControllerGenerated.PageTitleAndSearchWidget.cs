/*
 * Lazily builds the middle row of the page's main table: a form table holding a page-title row, a
 * search-widget row and further rows, with each element linked to this controller and to its
 * parent. Every Initialize method here returns without change once its field is non-null, so
 * calling one twice reuses the same element. A parent always calls its child's initializer before
 * adding the child, so the field it adds is already filled. The search widget's initializer
 * creates its text boxes, buttons and links first, then places them in the widget's simple, top
 * and bottom slots. The simple search box binds to Model.SearchCriteria and registers itself in
 * ViewData.
 */
#pragma warning disable 108, 114, 219
using System;
using System.Linq.Expressions;
using System.Web;
using log4net;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
    {
        #region Model Element Initialization Members
        /// <summary>
        /// Creates the middle row once. ParentElement copies whatever _tblMainTable holds at this
        /// moment, so if that field is still null the row keeps a null parent even after the table
        /// is created later.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Cells = new MVCViewTableCellCollection(),
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };

                // This has to run before the Add below, or a null cell would be added. The cell
                // reads _tblMainTableTrRowMiddle as its parent, which is why the row is assigned
                // first.
                InitializeMainTableRowMiddleCell1Element();

                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell of the middle row, then fills it with the form table, using the
        /// same create-then-add order as the row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };

                InitializeMainTableRowMiddleCell1FormElement();

                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the form table with the CSS class "Form" and appends seven child rows. The order
        /// of the Add calls below is the order of the children in ChildElements: page title,
        /// widget, first separator, title row, friendly search text, grid, then second separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };

                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);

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

        /// <summary>
        /// Creates the page-title row with one cell; the cell holds the title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
                {
                    Cells = new MVCViewTableCellCollection(),
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
                {
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };

                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Builds the title span. HelpText, Title and Text all come from perspective placeholder
        /// helpers with the same key "Title", so one placeholder drives all three.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                };

                // The span is passed to the helper only after construction, so the helper gets the
                // finished element rather than a partly built one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Cells = new MVCViewTableCellCollection(),
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// The widget cell gets the CSS class "SingleTD", unlike the other cells here, and holds
        /// only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper object serves as both HelpText and Title. Title is replaced
                // further down with the search heading, while HelpText keeps this shared empty
                // wrapper.
                var defaultHelpText = new StringValueWrapper("");

                // IsVisible is a delegate, so it is evaluated each time it is read, not once here:
                // the widget is shown while Model.CustomSearchMode holds false and hidden while it
                // holds true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => !Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = defaultHelpText, Title = defaultHelpText };

                // The child fields must be created before the assignments further down, which read
                // _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch and the others; any field
                // left null would be stored as null in its widget slot.
                InitializeAllWords2SearchElement();

                InitializeAllWords2SearchAdvancedElement();

                InitializeNameElement();

                InitializeDescriptionElement();

                InitializeGoButtonElement();

                InitializeSearchButtonElement();

                InitializeCollapseFieldsElement();

                InitializeAdvancedSearchElement();

                // This title sentence code uses the BatchInputProcessManagement prefix, while the
                // bottom and top section codes use BatchInputProcessManagementBulkAction.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";

                // This bottom-section code repeats the string passed to the widget's constructor
                // above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection"
;

_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";

                // Replaces the empty wrapper given as Title at construction with the fixed heading
                // text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Batch Input Processes");

                // The simple slots get the all-words box and the Go button. The advanced toggle
                // link, the collapse link and the Search button fill the remaining slots.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");

                // The bottom section lists Name, then Description, in this order. The top section
                // gets only the advanced all-words box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Builds the simple search text box, its node identifier and its label, then registers the
        /// box in ViewData and adds an Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                // The empty wrapper is shared as the box's HelpText and Title.
                var HelpTextPhrase = new StringValueWrapper("");
                // Value captures the criteria node at construction, while ValueNode is a lambda
                // that re-reads Model.SearchCriteria each time it is called. MaxLength caps input
                // at 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = HelpTextPhrase, Title = HelpTextPhrase, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };

                // The identifier wraps the same criteria node and carries the text box's name. It
                // is stored back on the node, so the node can be traced to this field.
                var _nodeIdAllWords2Search = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                _nodeIdAllWords2Search.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = _nodeIdAllWords2Search;
                // The label wrapper is set on the identifier before the label element below reads
                // it, so both hold the same wrapper object.
                _nodeIdAllWords2Search.Label = new StringValueWrapper("...all these words");

                // The label reuses the text box's sentence-code key but has its own Id
                // "AllWords2SearchLabel".
                var _labelElementAllWords2Search = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = _nodeIdAllWords2Search.Label};
                _txtAllWords2Search.AssociatedLabel = _labelElementAllWords2Search;
                // The ViewData key is the same string as the box's Id and Name.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box targets the Go button by the id from GetId, not by
                // reference. This works even though InitializeGoButtonElement runs after this
                // method and _btnGoButton is still unset here.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        #endregion
    }
}
