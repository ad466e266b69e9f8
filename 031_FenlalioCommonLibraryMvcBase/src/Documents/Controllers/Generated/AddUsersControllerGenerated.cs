/*
 * Builds and serves a modal user-picker screen: the user types a name, runs a search, ticks rows
 * in a paged multi-select grid of users (name and email address), then confirms or cancels. Index
 * creates a fresh model, stores the codesToExclude argument in it, fills defaults, and lets the
 * documents service seed the model through InitModelInternal and FillModel. The view is a tree of
 * elements, each built by its own initializer only while its field is null, wired to its parent,
 * then added to that parent's children; InitializeElements starts the chain at the form and
 * CleanElements nulls the fields so a later call can rebuild them. Index, Search, Confirm and
 * Cancel share one gate: a credits check, a before-meta-action, the overridable Internal method,
 * an after-meta-action, and a credit charge on success. Ticked rows travel to the server as a
 * grid-selection string and are kept in Model.SelectedIds; paging and ordering are passed on to
 * overridable methods.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class AddUsersControllerGenerated : AlneDexMVCControllerBase<AddUsersModel>
    {
        /// <summary>
        /// Used by the AreaName property and as the area of every action trigger and of the
        /// paginator postback, so all client calls target the same area.
        /// </summary>
        private const string AREA_NAME = "Documents";
        /// <summary>
        /// The ControllerName and ViewName properties below return the same literals rather than
        /// these two constants, and the triggers also spell "AddUsers" inline, so renaming the
        /// screen means changing each spelling, not only these constants.
        /// </summary>
        private const string CONTROLLER_NAME = "AddUsers";
        private const string VIEW_NAME = "AddUsers";
        /// <summary>
        /// Null until ResultsGoToPage copies the posted perspective into it before rebuilding a
        /// model. CreateModel passes it on unchanged, null included, while Index substitutes
        /// AddUsersPerspectiveEnum.Default when it has no value.
        /// </summary>
        private Nullable<AddUsersPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// Root of the element tree; InitializeMainFormElement also puts it into ViewData under
        /// "frmMainForm" for the view to render.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _tblRenderElement;
        
        /// <summary>
        /// The layout fields below are named after their full ancestor path (table, row, cell,
        /// nested table); their Id strings spell the same path with underscores, so a moved element
        /// needs both the field and its Id renamed to stay readable.
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        
        protected MVCViewFieldSet _fdsSearchRegion;
        
        protected MVCViewTable _fdsSearchRegionTblSearchTable;
        
        protected MVCViewTableRow _fdsSearchRegionTblSearchTableTrRow1;
        
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblInputString;
        
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell2;
        
        /// <summary>
        /// The search box; the Search button reads its value at click time and sends it as the
        /// inputText argument.
        /// </summary>
        protected MVCViewTextBox _txtInputSearchText;
        
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell3;
        
        protected MVCViewTableRow _fdsSearchRegionTblSearchTableTrRow2;
        
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow2TdCell2;
        
        protected MVCViewDiv _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons;
        
        protected MVCViewButton _btnSearch;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1;
        
        /// <summary>
        /// The results grid; its rows come from Model.SearchedEntries and its ticked rows are
        /// posted as grdResultsSelection by Confirm and by page changes.
        /// </summary>
        protected MVCViewGrid _grdResults;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        
        protected MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons;
        
        protected MVCViewLink _lnkCancel;
        
        protected MVCViewButton _btnConfirm;
        /// <summary>
        /// Holds the codesToExclude argument of Index between the action call and
        /// ProcessIndexBoundArguments, because the model that stores it is only created partway
        /// through Index.
        /// </summary>
        private string _indexCodesToExclude;
        
        /// <summary>
        /// Set by Search from its inputText argument; the model is not touched by Search here, so
        /// this field (exposed as SearchInputText) is where overriding code can read the typed
        /// text.
        /// </summary>
        private string _searchInputText;
        
        /// <summary>
        /// Created empty on the first call to BreadCrumbAvailabledScreenCodes and kept for the
        /// controller's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Release the screen belongs to, returned as a fixed literal; the same literal is passed
        /// as the last argument of every credit charge below.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonLibrary";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return "AddUsers";
            }
        }
        
        public override string ViewName
        {
            get
            {
                return "AddUsers";
            }
        }
        
        /// <summary>
        /// Prefix of the credit keys charged after successful actions and the key used to look up
        /// the page's screen label in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Documents.AddUsers";
            }
        }
        
        /// <summary>
        /// Plain access to the text last passed to Search; it is null until Search runs on this
        /// controller instance.
        /// </summary>
        public string SearchInputText
        {
            get
            {
                return _searchInputText;
            }
            set
            {
                _searchInputText = value;
            }
        }
        
        /// <summary>
        /// Returns the same list instance on every call, so entries a caller adds stay visible to
        /// later callers; with no additions it is an empty list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Answers true to the base controller's question of whether access validation is disabled
        /// for this screen; what that skips is decided in the base class.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        /// <summary>
        /// Entry point of the element tree, called from InitializeElements. Each initializer in the
        /// chain builds its element only when its field is null, sets Controller, Id and
        /// ParentElement, then calls its children's initializers and adds them, so calling it again
        /// on a built tree adds nothing twice.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((_frmMainForm == null))
            {
                // The form must be assigned before InitializeRenderElementElement runs, because
                // the render table takes _frmMainForm as its ParentElement.
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the whole subtree first so that the field added on the next line is
                // already set.
                this.InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // The view finds the form through this ViewData key, so the key and the view must
                // agree.
                this.ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the search button, addressed by the client
                // id GetId returns for "btnSearch", so Enter runs a search instead of a plain form
                // submit.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
            }
        }
        
        /// <summary>
        /// Outer container table with a single row and cell that hold the main form table.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if ((_tblRenderElement == null))
            {
                _tblRenderElement = new MVCViewTable();
                _tblRenderElement.Controller = this;
                _tblRenderElement.Id = "tblRenderElement";
                // Marks the outermost table as the form container for styling; the inner tables
                // use "Form" and the results table "FullWidth".
                _tblRenderElement.CssClass = "FormContainer";
                _tblRenderElement.ParentElement = _frmMainForm;
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }
        
        /// <summary>
        /// Single row of the outer table; rows keep their cells in a Cells collection rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if ((_tblRenderElementTrRow1 == null))
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1.Controller = this;
                _tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                _tblRenderElementTrRow1.ParentElement = _tblRenderElement;
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Only cell of the outer row; it holds the main table with the search, results and button
        /// rows.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1 == null))
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
                _tblRenderElementTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1;
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }
        
        /// <summary>
        /// Main table with three rows added in display order: top holds the search fieldset, middle
        /// the results grid, bottom the Cancel link and Confirm button. Changing the call order
        /// changes the on-screen order.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTable == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable();
                _tblRenderElementTrRow1TdCell1TblMainTable.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTable.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable";
                _tblRenderElementTrRow1TdCell1TblMainTable.CssClass = "Form";
                _tblRenderElementTrRow1TdCell1TblMainTable.ParentElement = _tblRenderElementTrRow1TdCell1;
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow);
                this.InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }
        
        /// <summary>
        /// Top row of the main table; its single cell hosts the search fieldset.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow";
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        
        /// <summary>
        /// Cell that wraps the search fieldset built by InitializeSearchRegionElement.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegion);
            }
        }
        
        /// <summary>
        /// Fieldset around the search controls; one wrapper holding "Add Users" serves as its help
        /// text, title and legend.
        /// </summary>
        public virtual void InitializeSearchRegionElement()
        {
            if ((_fdsSearchRegion == null))
            {
                StringValueWrapper sentenceHelpTextAndTitleAndLegend = new StringValueWrapper("Add Users");
                // The constructor argument is the element's sentence code, built as ScreenCode
                // plus "." plus the element id, the pattern every localizable element on this
                // screen follows.
                _fdsSearchRegion = new MVCViewFieldSet("CommonLibrary.Documents.AddUsers.fdsSearchRegion");
                _fdsSearchRegion.Controller = this;
                _fdsSearchRegion.Id = "fdsSearchRegion";
                _fdsSearchRegion.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                _fdsSearchRegion.HelpText = sentenceHelpTextAndTitleAndLegend;
                _fdsSearchRegion.Title = sentenceHelpTextAndTitleAndLegend;
                _fdsSearchRegion.Legend = sentenceHelpTextAndTitleAndLegend;
                // A separate sentence code, suffixed ScreenElementHelpText, for the fieldset's
                // help text.
                _fdsSearchRegion.SentenceCode = "CommonLibrary.Documents.AddUsers.fdsSearchRegion.ScreenElementHelpText";
                _fdsSearchRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionSearchTableElement();
                _fdsSearchRegion.ChildElements.Add(_fdsSearchRegionTblSearchTable);
            }
        }
        
        /// <summary>
        /// Search table with two rows: row 1 has label, text box and validation cells, row 2 the
        /// Search button.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableElement()
        {
            if ((_fdsSearchRegionTblSearchTable == null))
            {
                _fdsSearchRegionTblSearchTable = new MVCViewTable();
                _fdsSearchRegionTblSearchTable.Controller = this;
                _fdsSearchRegionTblSearchTable.Id = "fdsSearchRegion_tblSearchTable";
                _fdsSearchRegionTblSearchTable.CssClass = "Form";
                _fdsSearchRegionTblSearchTable.ParentElement = _fdsSearchRegion;
                _fdsSearchRegionTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionSearchTableRow1Element();
                _fdsSearchRegionTblSearchTable.ChildElements.Add(_fdsSearchRegionTblSearchTableTrRow1);
                this.InitializeSearchRegionSearchTableRow2Element();
                _fdsSearchRegionTblSearchTable.ChildElements.Add(_fdsSearchRegionTblSearchTableTrRow2);
            }
        }
        
        /// <summary>
        /// Builds the three cells left to right. The label cell has to come first, because the text
        /// box built for cell 2 links back to the label through AssociatedLabel.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Element()
        {
            if ((_fdsSearchRegionTblSearchTableTrRow1 == null))
            {
                _fdsSearchRegionTblSearchTableTrRow1 = new MVCViewTableRow();
                _fdsSearchRegionTblSearchTableTrRow1.Controller = this;
                _fdsSearchRegionTblSearchTableTrRow1.Id = "fdsSearchRegion_tblSearchTable_trRow1";
                _fdsSearchRegionTblSearchTableTrRow1.ParentElement = _fdsSearchRegionTblSearchTable;
                _fdsSearchRegionTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegionSearchTableRow1Cell1Element();
                _fdsSearchRegionTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegionSearchTableRow1Cell2Element();
                _fdsSearchRegionTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionTblSearchTableTrRow1TdCell2);
                this.InitializeSearchRegionSearchTableRow1Cell3Element();
                _fdsSearchRegionTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionTblSearchTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell, styled "Label", holding the "Name" caption for the search box.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Cell1Element()
        {
            if ((_fdsSearchRegionTblSearchTableTrRow1TdCell1 == null))
            {
                _fdsSearchRegionTblSearchTableTrRow1TdCell1 = new MVCViewTableCell();
                _fdsSearchRegionTblSearchTableTrRow1TdCell1.Controller = this;
                _fdsSearchRegionTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell1";
                _fdsSearchRegionTblSearchTableTrRow1TdCell1.CssClass = "Label";
                _fdsSearchRegionTblSearchTableTrRow1TdCell1.ParentElement = _fdsSearchRegionTblSearchTableTrRow1;
                _fdsSearchRegionTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInputStringElement();
                _fdsSearchRegionTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblInputString);
            }
        }
        
        /// <summary>
        /// Caption for the search box; its text, title and help text all read "Name".
        /// </summary>
        public virtual void InitializeInputStringElement()
        {
            if ((_lblInputString == null))
            {
                StringValueWrapper sentenceHelpTextAndTitleAndText = new StringValueWrapper("Name");
                _lblInputString = new MVCViewLabel("CommonLibrary.Documents.AddUsers.lblInputString");
                _lblInputString.Controller = this;
                _lblInputString.Id = "lblInputString";
                _lblInputString.ParentElement = _fdsSearchRegionTblSearchTableTrRow1TdCell1;
                _lblInputString.HelpText = sentenceHelpTextAndTitleAndText;
                _lblInputString.Title = sentenceHelpTextAndTitleAndText;
                _lblInputString.Text = sentenceHelpTextAndTitleAndText;
                // Ties the label to the text box by id, so the text box's Id "txtInputSearchText"
                // and this string must change together.
                _lblInputString.AssociatedElementId = "txtInputSearchText";
                // Only when the text is a format wrapper: each format value becomes an object with
                // an empty key and its value (empty string when it has none), and the list goes
                // into data-sentencevalues. For values "Ann" and one without a value the attribute
                // holds [{key:"",value:"Ann"},{key:"",value:""}].
                if ((_lblInputString.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceReferencelistValues = new List<object>();
                    StringFormatValueWrapper spvw = (_lblInputString.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in spvw.Values)
                    {
                        sentenceReferencelistValues.Add(new { key = string.Empty , value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _lblInputString.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceReferencelistValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell, styled "Field", holding the search text box.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Cell2Element()
        {
            if ((_fdsSearchRegionTblSearchTableTrRow1TdCell2 == null))
            {
                _fdsSearchRegionTblSearchTableTrRow1TdCell2 = new MVCViewTableCell();
                _fdsSearchRegionTblSearchTableTrRow1TdCell2.Controller = this;
                _fdsSearchRegionTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell2";
                _fdsSearchRegionTblSearchTableTrRow1TdCell2.CssClass = "Field";
                _fdsSearchRegionTblSearchTableTrRow1TdCell2.ParentElement = _fdsSearchRegionTblSearchTableTrRow1;
                _fdsSearchRegionTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInputSearchTextElement();
                _fdsSearchRegionTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputSearchText);
            }
        }
        
        /// <summary>
        /// Text box the user types the search term into; its help text and title are empty.
        /// </summary>
        public virtual void InitializeInputSearchTextElement()
        {
            if ((_txtInputSearchText == null))
            {
                StringValueWrapper sentenceHelpTextAndTitleAndText = new StringValueWrapper("");
                _txtInputSearchText = new MVCViewTextBox("CommonLibrary.Documents.AddUsers.txtInputSearchText");
                _txtInputSearchText.Controller = this;
                _txtInputSearchText.Id = "txtInputSearchText";
                // Form field name of the box; the Search trigger reads the element itself, not a
                // posted field by this name.
                _txtInputSearchText.Name = "txtInputSearchText";
                _txtInputSearchText.ParentElement = _fdsSearchRegionTblSearchTableTrRow1TdCell2;
                _txtInputSearchText.HelpText = sentenceHelpTextAndTitleAndText;
                _txtInputSearchText.Title = sentenceHelpTextAndTitleAndText;
                // Back-reference to the label built in InitializeInputStringElement; this relies
                // on that label existing already, which the cell order in row 1 ensures.
                _txtInputSearchText.AssociatedLabel = _lblInputString;
            }
        }
        
        /// <summary>
        /// Third cell of row 1, styled "Validation"; it is given no children, unlike its two
        /// siblings.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Cell3Element()
        {
            if ((_fdsSearchRegionTblSearchTableTrRow1TdCell3 == null))
            {
                _fdsSearchRegionTblSearchTableTrRow1TdCell3 = new MVCViewTableCell();
                _fdsSearchRegionTblSearchTableTrRow1TdCell3.Controller = this;
                _fdsSearchRegionTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell3";
                _fdsSearchRegionTblSearchTableTrRow1TdCell3.CssClass = "Validation";
                _fdsSearchRegionTblSearchTableTrRow1TdCell3.ParentElement = _fdsSearchRegionTblSearchTableTrRow1;
            }
        }
        
        /// <summary>
        /// Second row of the search table; its only cell spans the full width under row 1.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow2Element()
        {
            if ((_fdsSearchRegionTblSearchTableTrRow2 == null))
            {
                _fdsSearchRegionTblSearchTableTrRow2 = new MVCViewTableRow();
                _fdsSearchRegionTblSearchTableTrRow2.Controller = this;
                _fdsSearchRegionTblSearchTableTrRow2.Id = "fdsSearchRegion_tblSearchTable_trRow2";
                _fdsSearchRegionTblSearchTableTrRow2.ParentElement = _fdsSearchRegionTblSearchTable;
                _fdsSearchRegionTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegionSearchTableRow2Cell2Element();
                _fdsSearchRegionTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionTblSearchTableTrRow2TdCell2);
            }
        }
        
        public virtual void InitializeSearchRegionSearchTableRow2Cell2Element()
        {
            if ((_fdsSearchRegionTblSearchTableTrRow2TdCell2 == null))
            {
                _fdsSearchRegionTblSearchTableTrRow2TdCell2 = new MVCViewTableCell();
                _fdsSearchRegionTblSearchTableTrRow2TdCell2.Controller = this;
                _fdsSearchRegionTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegion_tblSearchTable_trRow2_tdCell2";
                _fdsSearchRegionTblSearchTableTrRow2TdCell2.ParentElement = _fdsSearchRegionTblSearchTableTrRow2;
                // A span of 3 covers the label, field and validation cells of row 1 so the button
                // line sits under all of them.
                _fdsSearchRegionTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
                _fdsSearchRegionTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionSearchTableRow2Cell2ButtonsElement();
                _fdsSearchRegionTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons);
                _fdsSearchRegionTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Button line that holds the Search button.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow2Cell2ButtonsElement()
        {
            if ((_fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons == null))
            {
                _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv();
                _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
                _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegion_tblSearchTable_trRow2_tdCell2_divButtons";
                _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.CssClass = "FenlalioButtonLine";
                _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ParentElement = _fdsSearchRegionTblSearchTableTrRow2TdCell2;
                _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchElement();
                _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearch);
            }
        }
        
        /// <summary>
        /// The Search button: a GET Ajax call to the Search action carrying the text box content.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if ((_btnSearch == null))
            {
                StringValueWrapper sentenceHelpTextAndTitleAndText = new StringValueWrapper("Search");
                _btnSearch = new MVCViewButton("CommonLibrary.Documents.AddUsers.btnSearch");
                _btnSearch.Controller = this;
                _btnSearch.Id = "btnSearch";
                _btnSearch.ParentElement = _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons;
                _btnSearch.HelpText = sentenceHelpTextAndTitleAndText;
                _btnSearch.Title = sentenceHelpTextAndTitleAndText;
                // Text, title and help text all read "Search".
                _btnSearch.Text = sentenceHelpTextAndTitleAndText;
                if ((_btnSearch.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceReferencelistValues = new List<object>();
                    StringFormatValueWrapper spvw = (_btnSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in spvw.Values)
                    {
                        sentenceReferencelistValues.Add(new { key = string.Empty , value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceReferencelistValues);
                }
                // Clicking sends GET Documents/AddUsers/Search through Ajax and blocks the form
                // until the reply comes back, so the user cannot fire a second search meanwhile.
                _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AddUsers",
                    ActionName = "Search",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        // Must match the parameter name of the Search action for
                                        // MVC to bind it. The Element lambda reads
                                        // _txtInputSearchText when the value is taken, so a text
                                        // box rebuilt after CleanElements is still the one read;
                                        // AddEncodeUri asks for the value to be URI-encoded in the
                                        // query string.
                                        Name = "inputText", 
                                        Value = new MVCViewFormElementArgumentValue() {
                                            Element = (() => _txtInputSearchText), AddEncodeUri = true}}})});
                // Hands the button and the "AddUsers.Search" key to the base controller for
                // configuration; the key is the same one Search passes to
                // HasCreditsToPerformAction.
                base.GetServiceActionConfiguration(new string[] {
                            "AddUsers.Search"}, _btnSearch);
            }
        }
        
        /// <summary>
        /// Middle row of the main table; it carries the results table and grid.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow";
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Cell holding the results table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1";
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults);
            }
        }
        
        /// <summary>
        /// Full-width table that wraps the grid so it stretches across the form.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults = new MVCViewTable();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults";
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.CssClass = "FullWidth";
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow);
            }
        }
        
        /// <summary>
        /// Row of the results table that carries the grid cell.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridRow";
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Cell whose only child is the results grid.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowCell1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridRow_tdCell1";
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow;
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeResultsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdResults);
            }
        }
        
        /// <summary>
        /// Results grid: a selectable, multi-selection grid over Model.SearchedEntries with a
        /// checkbox column plus Name and Email Address columns.
        /// </summary>
        public virtual void InitializeResultsElement()
        {
            if ((_grdResults == null))
            {
                StringValueWrapper sentenceHelpTextAndTitle = new StringValueWrapper("");
                _grdResults = new MVCViewGrid("CommonLibrary.Documents.AddUsers.grdResults");
                _grdResults.Controller = this;
                _grdResults.Id = "grdResults";
                // A lambda rather than a value, so the grid reads Model.SearchedEntries when it
                // needs it and sees the node even if FillModel replaced its Value after this line
                // ran.
                _grdResults.ValueNode = () => Model.SearchedEntries;
                _grdResults.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1;
                _grdResults.HelpText = sentenceHelpTextAndTitle;
                _grdResults.Title = sentenceHelpTextAndTitle;
                _grdResults.TableCssClass = "FenlalioGrid";
                _grdResults.IsSelectable = true;
                // Multi-selection lets several rows be ticked at once; Confirm's argument is built
                // with MultiSelection true to match.
                _grdResults.IsMultiSelection = true;
                // The paginator needs the collection's child count and its HasMoreChildNodes flag,
                // so it is only attached when Value is set; with a null Value the grid shows no
                // pager.
                if ((Model.SearchedEntries.Value != null))
                {
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.SearchedEntries.Value.ChildNodesCount, Model.SearchedEntries.Value.HasMoreChildNodes, _grdResults);
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Page changes post back to ResultsGoToPage, which also receives the grid
                    // selection so ticks survive the page switch.
                    paginator.PostBackTrigger.ActionName = "ResultsGoToPage";
                    paginator.PostBackTrigger.ControllerName = "AddUsers";
                    _grdResults.Paginators.Add(paginator);
                    _grdResults.ActivePaginator = paginator;
                }
                // Header for the checkbox column: no text, no sort link and a fixed 5% width.
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdResults_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new Unit("5%");
                _grdResults.HeaderColumns.Add(checkHeaderColumn);
                // Name column header; its sentence code ends with "@" and sorting is off, as it is
                // for every column of this grid.
                MVCViewGridHeaderColumn col1Column = new MVCViewGridHeaderColumn("CommonLibrary.Documents.AddUsers.tdCol1@");
                col1Column.Id = "grdResults_thCol1";
                col1Column.Text = new StringValueWrapper("Name");
                col1Column.DisplayOrderBy = false;
                _grdResults.HeaderColumns.Add(col1Column);
                MVCViewGridHeaderColumn col2Column = new MVCViewGridHeaderColumn("CommonLibrary.Documents.AddUsers.tdCol2@");
                col2Column.Id = "grdResults_thCol2";
                col2Column.Text = new StringValueWrapper("Email Address");
                col2Column.DisplayOrderBy = false;
                _grdResults.HeaderColumns.Add(col2Column);
                // Called once per item of Model.SearchedEntries with its row index; it builds one
                // grid row whose columns must line up with the three header columns by HeaderId.
                MVCViewGridRowCreator<UserEntryModelValueNode> createRowDelegateResults = ((rowIdxResults, item) =>
                {
                    MVCViewGridRow row = new MVCViewGridRow(_grdResults, rowIdxResults);
                    row.Controller = this;
                    // Rows follow the grid's own visibility, so hiding the grid hides its rows
                    // too.
                    row.IsVisible = _grdResults.IsVisible;
                    MVCViewGridColumn checkColumn = new MVCViewGridColumn(row);
                    checkColumn.Id = "grdResults_tdCheck";
                    checkColumn.HeaderId = "grdResults_thCheck";
                    checkColumn.CssClass = "GridSelectionCell";
                    row.Columns.Add(checkColumn);
                    MVCViewCheckBox chkCheck = new MVCViewCheckBox();
                    // The row index makes each checkbox id unique, while the shared Name groups
                    // all checkboxes under one posted field.
                    chkCheck.Id = string.Format("grdResults_chkCheck_{0}", rowIdxResults);
                    chkCheck.IsVisible = BooleanValueWrapper.TRUE;
                    chkCheck.Name = "grdResults_chkCheck";
                    // Ticked when SelectedIds has a value and any of its nodes equals this item's
                    // identifier. With SelectedIds holding 12 and 40, the row whose identifier is
                    // 40 renders ticked and the row with 13 does not.
                    chkCheck.IsChecked = (Model.SelectedIds.HasValue && Model.SelectedIds.Value.Any((obj) => obj.Value.Equals(item.Value.Identifier.Value)));
                    chkCheck.Controller = this;
                    checkColumn.Elements.Add(chkCheck);
                    // Hidden field beside the checkbox carrying the row's identifier, so a ticked
                    // box can be mapped back to the user it stands for.
                    MVCViewHidden hdfRowValue = new MVCViewHidden();
                    hdfRowValue.Id = string.Format("grdResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResults);
                    hdfRowValue.Name = "grdResults_hdfRowValue";
                    hdfRowValue.Value = item.Value.Identifier;
                    hdfRowValue.Controller = this;
                    checkColumn.Elements.Add(hdfRowValue);
                    MVCViewGridColumn col1 = new MVCViewGridColumn(row);
                    col1.Id = "grdResultstd_thCol1";
                    col1.HeaderId = "grdResults_thCol1";
                    row.Columns.Add(col1);
                    // Span building is split into virtual methods so the cell content can be
                    // overridden without replacing the whole row delegate.
                    MVCViewSpan spn1 = InitializeSpan1Element(col1, item, rowIdxResults);
                    col1.Elements.Add(spn1);
                    MVCViewGridColumn col2 = new MVCViewGridColumn(row);
                    col2.Id = "grdResultstd_thCol2";
                    col2.HeaderId = "grdResults_thCol2";
                    row.Columns.Add(col2);
                    MVCViewSpan spn2 = InitializeSpan2Element(col2, item, rowIdxResults);
                    col2.Elements.Add(spn2);
                    return row;
                });
                // Pairs the items of Model.SearchedEntries with the row delegate; the grid
                // produces its rows through this creator.
                _grdResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserEntryModelValueNode, UserEntryModel>(Model.SearchedEntries, createRowDelegateResults);
                // The NodeId, named after the grid, is only assigned while the node exists and is
                // enabled.
                if ((!object.ReferenceEquals(Model.SearchedEntries, null) 
                            && Model.SearchedEntries.IsEnabled))
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.SearchedEntries);
                    identifier.Name = "grdResults";
                    Model.SearchedEntries.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the Name cell span. Its text is the item's DisplayName wrapper when both the item
        /// and DisplayName have values, otherwise null; its id carries the row index, so row 3 gets
        /// "spnSpan1_3".
        /// </summary>
        public virtual MVCViewSpan InitializeSpan1Element(MVCViewElement col1Column, UserEntryModelValueNode item, int rowIdxResults)
        {
            MVCViewSpan spn = new MVCViewSpan();
            spn.Controller = this;
            spn.Id = string.Format("spnSpan1_{0}", rowIdxResults);
            spn.ParentElement = col1Column;
            spn.Text = ((item.HasValue 
                        && item.Value.DisplayName.HasValue) ? item.Value.DisplayName : null);
            // Same sentence-values handling as the label: format values go into
            // data-sentencevalues with empty keys and empty strings for missing values.
            if ((spn.Text is StringFormatValueWrapper))
            {
                List<object> sentenceReferencelistValues = new List<object>();
                StringFormatValueWrapper spvw = (spn.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in spvw.Values)
                {
                    sentenceReferencelistValues.Add(new { key = string.Empty , value = (value.HasValue ? value.Value : string.Empty) });
                }
                spn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceReferencelistValues);
            }
            return spn;
        }
        
        /// <summary>
        /// Builds the Email Address cell span in the same way, from EmailAddress, with ids such as
        /// "spnSpan2_3".
        /// </summary>
        public virtual MVCViewSpan InitializeSpan2Element(MVCViewElement col2Column, UserEntryModelValueNode item, int rowIdxResults)
        {
            MVCViewSpan spn = new MVCViewSpan();
            spn.Controller = this;
            spn.Id = string.Format("spnSpan2_{0}", rowIdxResults);
            spn.ParentElement = col2Column;
            spn.Text = ((item.HasValue 
                        && item.Value.EmailAddress.HasValue) ? item.Value.EmailAddress : null);
            if ((spn.Text is StringFormatValueWrapper))
            {
                List<object> sentenceReferencelistValues = new List<object>();
                StringFormatValueWrapper spvw = (spn.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in spvw.Values)
                {
                    sentenceReferencelistValues.Add(new { key = string.Empty , value = (value.HasValue ? value.Value : string.Empty) });
                }
                spn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceReferencelistValues);
            }
            return spn;
        }
        
        /// <summary>
        /// Bottom row of the main table holding the dialog buttons.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow";
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
        }
        
        /// <summary>
        /// Cell holding the button line with Cancel and Confirm.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1";
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons);
            }
        }
        
        /// <summary>
        /// Adds Cancel before Confirm, which is the order they render in.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = new MVCViewDiv();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_divButtons";
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.CssClass = "FenlalioButtonLine";
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements.Add(_lnkCancel);
                this.InitializeConfirmElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements.Add(_btnConfirm);
            }
        }
        
        /// <summary>
        /// Cancel link: a GET Ajax call to the Cancel action with no arguments.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if ((_lnkCancel == null))
            {
                StringValueWrapper sentenceHelpTextAndTitleAndText = new StringValueWrapper("Cancel");
                _lnkCancel = new MVCViewLink("CommonLibrary.Documents.AddUsers.lnkCancel");
                _lnkCancel.Controller = this;
                _lnkCancel.Id = "lnkCancel";
                _lnkCancel.CssClass = "btn-link Underline PaddingRight10";
                _lnkCancel.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons;
                _lnkCancel.HelpText = sentenceHelpTextAndTitleAndText;
                _lnkCancel.Title = sentenceHelpTextAndTitleAndText;
                _lnkCancel.Text = sentenceHelpTextAndTitleAndText;
                // The delegate always yields false, so the link never opens a new window.
                _lnkCancel.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                if ((_lnkCancel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceReferencelistValues = new List<object>();
                    StringFormatValueWrapper spvw = (_lnkCancel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in spvw.Values)
                    {
                        sentenceReferencelistValues.Add(new { key = string.Empty , value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _lnkCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceReferencelistValues);
                }
                // Clicking calls Documents/AddUsers/Cancel through Ajax while the form is blocked;
                // nothing from the form is sent.
                _lnkCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AddUsers",
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get});
                // Configuration key "AddUsers.Cancel", the same key the Cancel action checks
                // credits with.
                base.GetServiceActionConfiguration(new string[] {
                            "AddUsers.Cancel"}, _lnkCancel);
            }
        }
        
        /// <summary>
        /// Confirm button: posts the grid's current selection to the Confirm action.
        /// </summary>
        public virtual void InitializeConfirmElement()
        {
            if ((_btnConfirm == null))
            {
                StringValueWrapper sentenceHelpTextAndTitleAndText = new StringValueWrapper("Confirm");
                _btnConfirm = new MVCViewButton("CommonLibrary.Documents.AddUsers.btnConfirm");
                _btnConfirm.Controller = this;
                _btnConfirm.Id = "btnConfirm";
                _btnConfirm.CssClass = "btn btn-secondary btn-sm btn-main";
                _btnConfirm.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons;
                _btnConfirm.HelpText = sentenceHelpTextAndTitleAndText;
                _btnConfirm.Title = sentenceHelpTextAndTitleAndText;
                _btnConfirm.Text = sentenceHelpTextAndTitleAndText;
                if ((_btnConfirm.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceReferencelistValues = new List<object>();
                    StringFormatValueWrapper spvw = (_btnConfirm.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in spvw.Values)
                    {
                        sentenceReferencelistValues.Add(new { key = string.Empty , value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceReferencelistValues);
                }
                // Uses POST, unlike Search and Cancel; the selection is sent as
                // grdResultsSelection, the parameter name Confirm binds.
                _btnConfirm.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AddUsers",
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        // The selection is read from the grid whose client id
                                        // GetId gives for "grdResults"; MultiSelection matches the
                                        // grid's IsMultiSelection.
                                        Name = "grdResultsSelection", 
                                        Value = new MVCViewSelectionArgumentValue() {
                                            GridId = this.GetId("grdResults"), MultiSelection = true}}})});
                // Configuration key "AddUsers.Confirm", matching the credits check in Confirm.
                base.GetServiceActionConfiguration(new string[] {
                            "AddUsers.Confirm"}, _btnConfirm);
            }
        }
        
        /// <summary>
        /// Base elements first, then the form tree, then the OnAfterInitializeElements hook; the
        /// hook runs once every field built here is set, so overriding code can adjust any element.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// The three placeholder methods read Model.CurrentPerspective, so Model must already be
        /// set when they are called, and each returns null, leaving placeholder value, help text
        /// and tooltip unchanged here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueWrapper = null;
            AddUsersPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            AddUsersPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            AddUsersPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        
        /// <summary>
        /// Because each initializer only builds when its field is null, nulling these fields is
        /// what lets the next InitializeElements build fresh elements for them instead of keeping
        /// the previous ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsSearchRegion = null;
            _fdsSearchRegionTblSearchTable = null;
            _fdsSearchRegionTblSearchTableTrRow1 = null;
            _fdsSearchRegionTblSearchTableTrRow1TdCell1 = null;
            _lblInputString = null;
            _fdsSearchRegionTblSearchTableTrRow1TdCell2 = null;
            _txtInputSearchText = null;
            _fdsSearchRegionTblSearchTableTrRow1TdCell3 = null;
            _fdsSearchRegionTblSearchTableTrRow2 = null;
            _fdsSearchRegionTblSearchTableTrRow2TdCell2 = null;
            _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = null;
            _btnSearch = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = null;
            _lnkCancel = null;
            _btnConfirm = null;
        }
        
        /// <summary>
        /// Fills paging values only where the model has none. StartIndex becomes 1, EndIndex the
        /// DefaultGridPageSize app setting and PageNumber 0; with the setting "20", EndIndex is 20.
        /// int.Parse throws if the setting is missing or not a number.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if ((Model.StartIndex.HasValue == false))
            {
                this.Model.StartIndex.Value = 1;
            }
            if ((Model.EndIndex.HasValue == false))
            {
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((Model.PageNumber.HasValue == false))
            {
                this.Model.PageNumber.Value = 0;
            }
        }
        
        /// <summary>
        /// Replaces the three collection values with new, empty nodes whose child lists are ready,
        /// so the grid and the selection check see empty collections instead of null. It overwrites
        /// without checking, so it has to run before anything is bound into these collections.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.SearchedEntries.Value = new NodeBase<UserEntryModelValueNode>();
            this.Model.SearchedEntries.Value.InitializeChildNodes();
            this.Model.SelectedEntries.Value = new NodeBase<UserEntryModelValueNode>();
            this.Model.SelectedEntries.Value.InitializeChildNodes();
            this.Model.SelectedIds.Value = new NodeBase<Int64ValueNode>();
            this.Model.SelectedIds.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Does nothing here; it is virtual, so a derived controller can copy posted form fields
        /// into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Model the base controller creates on request; the perspective may be null here, while
        /// Index passes Default in that case.
        /// </summary>
        protected override AddUsersModel CreateModel()
        {
            return new AddUsersModel(AddUsersInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Opening action of the screen; codesToExclude arrives from the query string.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string codesToExclude)
        {
            // Stored first, because the model it belongs in is only created further down.
            _indexCodesToExclude = codesToExclude;
            // Only with model storage enabled is a new model built. The order matters: attributes
            // give empty collections, the bound argument then writes CodesToExclude, defaults fill
            // the paging values, and the context URL is updated once all of these are in place.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AddUsersModel(AddUsersInitActionEnum.Index, _currentPerspective.HasValue ? (AddUsersPerspectiveEnum?)_currentPerspective : AddUsersPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Stays an empty result when a gate fails on an Ajax request.
            ActionResult result = new EmptyResult();
            // Credits are checked under "AddUsers.Index" before anything else runs.
            if (HasCreditsToPerformAction("AddUsers.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are only charged when the base controller reports the action
                    // successful.
                    if (IsActionSuccesful())
                    {
                        // The charged key is ScreenCode plus the suffix,
                        // "CommonLibrary.Documents.AddUsers.AddUsers.Index".
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AddUsers.Index") , "AddUsers", "CommonLibrary");
                    }
                }
                else
                {
                    // A full request gets the whole view with the failure message; an Ajax request
                    // gets the empty result.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Initializes the model through the base InitModel, then builds the view unless a redirect
        /// has started or element building is switched off.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                // A redirect is already under way, so no elements are built and nothing is
                // rendered.
                return new EmptyResult();
            }
            if (AvoidInitializingElements == false)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Copies the stored Index argument into the model; Index calls it only when model storage
        /// is enabled.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            Model.CodesToExclude.Value = _indexCodesToExclude;
        }
        
        /// <summary>
        /// Builds the relative link back to this screen. With the Default perspective and
        /// CodesToExclude set, the result is
        /// "Documents/AddUsers/Index?Perspective=Default&amp;CodesToExclude=" followed by the
        /// CodesToExclude wrapper as formatted text.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sbIndex = new StringBuilder();
            sbIndex.Append("Documents/AddUsers/Index");
            sbIndex.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective); 
            // Because firstParam starts false, the separator picked is '&', which follows the '?'
            // already written for Perspective.
            bool firstParam = false;
            if (Model.CodesToExclude.HasValue)
            {
                sbIndex.Append((firstParam ? '?' : '&'));
                sbIndex.AppendFormat("CodesToExclude={0}", Model.CodesToExclude);
                firstParam = false;
            }
            return sbIndex.ToString();
        }
        
        /// <summary>
        /// A link is only produced for a model created by Index; with no model or another init
        /// action the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            if (((this.Model != null) 
                        && (this.Model.InitAction == AddUsersInitActionEnum.Index)))
            {
                hyperlink = this.GetIndexHyperLink();
            }
            return hyperlink;
        }
        
        /// <summary>
        /// With a model only the Default perspective yields the literal page id and other
        /// perspectives give null; without a model the same literal is returned.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if ((this.Model != null))
            {
                switch (Model.CurrentPerspective)
                {
                    case AddUsersPerspectiveEnum.Default:
                        {
                            pageId = "77001302";
                            break;
                        }
                }
            }
            else
            {
                pageId = "77001302";
            }
            return pageId;
        }
        
        /// <summary>
        /// The package id is "documents." followed by the same literal page id, and only for a
        /// model in the Default perspective; otherwise null.
        /// </summary>
        protected override string GetPackageId()
        {
            string package = null;
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == AddUsersPerspectiveEnum.Default)))
            {
                package = "documents.77001302";
            }
            return package;
        }
        
        /// <summary>
        /// POST action bound to the Confirm button; grdResultsSelection is the selection string the
        /// grid posts.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Confirm(string grdResultsSelection)
        {
            if (ModelStorageEnabled)
            {
                // Runs before the credits gate, so with model storage enabled SelectedIds takes
                // the posted selection even when a gate then fails.
                ProcessConfirmSelectionArguments(grdResultsSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddUsers.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    // The internal method renders the view with the model as it stands, so the
                    // checkboxes show SelectedIds as just parsed.
                    result = ConfirmInternal();
                    ExecuteAfterActionMetaAction("Confirm");
                    if (IsActionSuccesful())
                    {
                        // Charged under "CommonLibrary.Documents.AddUsers.AddUsers.Confirm", after
                        // a successful action only.
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AddUsers.Confirm") , "AddUsers", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the elements, sets up the view actions and renders the view; virtual, so the
        /// handling of the confirmed selection can be overridden here.
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Turns the posted selection string into a selection list with the base ParseGridSelection
        /// and stores it in SelectedIds.
        /// </summary>
        protected virtual void ProcessConfirmSelectionArguments(string grdResultsSelection)
        {
            Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdResultsSelection));
        }
        
        /// <summary>
        /// GET action behind the Search button and the Enter key; inputText is the box content,
        /// URI-encoded by the trigger.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            _searchInputText = inputText;
            if (ModelStorageEnabled)
            {
                // Empty in this class; the typed text is only kept in _searchInputText unless an
                // override binds it into the model.
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddUsers.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    // SearchInternal calls no service; it renders the current model, so the
                    // results come from whatever is in Model.SearchedEntries at that point.
                    result = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AddUsers.Search") , "AddUsers", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Rebuilds the elements and returns the view; virtual, so an override can load
        /// Model.SearchedEntries before rendering.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        
        /// <summary>
        /// No model work happens before the gate, since cancelling sends no arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddUsers.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AddUsers.Cancel") , "AddUsers", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns the base controller's CloseModal result.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        
        /// <summary>
        /// Bound to the grid's paginator postback; unlike the other actions it has no credits gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultsGoToPage(int startIdx, int endIdx, int pageNumber, Nullable<AddUsersPerspectiveEnum> currentPerspective, Nullable<AddUsersInitActionEnum> currentInitAction, string grdResultsSelection)
        {
            // With model storage off and no model yet, a model is rebuilt from the posted
            // perspective; setting AvoidCallingInitTransaction first makes InitModelInternal skip
            // the service call, should the rebuild reach it.
            if (ModelStorageEnabled == false)
            {
                if (Model == null)
                {
                    _currentPerspective = currentPerspective;
                    AvoidCallingInitTransaction = true;
                    InitializeModel(false, null, null, null);
                }
            }
            // The selection posted with the page change is written into SelectedIds before the
            // page changes, so boxes ticked on the current page are still ticked when the user
            // comes back to it.
            Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdResultsSelection));
            // The new page itself is produced by the concrete controller.
            return ResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Implemented by the concrete controller: shows the requested page of the Results grid.
        /// </summary>
        protected abstract ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
        
        /// <summary>
        /// Grid ordering entry point with no credits gate; it only passes its arguments on.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultsOrderBy(string columnId, string sort, string grdResultsSelection)
        {
            return ResultsOrderByInternal(columnId, sort, grdResultsSelection);
        }
        
        /// <summary>
        /// Returns an empty result here; no column on this grid shows a sort link.
        /// </summary>
        protected virtual ActionResult ResultsOrderByInternal(string columnId, string sort, string grdResultsSelection)
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Seeds the model from the documents service unless AvoidCallingInitTransaction is set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((this.AvoidCallingInitTransaction == false))
            {
                InitAddUsersModelResponseMessage resp;
                // The client sits in a using block, so it is disposed as soon as the response
                // arrives and before the model is filled.
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    InitAddUsersModelRequestMessage req = new InitAddUsersModelRequestMessage(CurrentUserContext);
                    // Lets the request carry the init action name before it is sent.
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitAddUsersModel(req);
                }
                this.FillModel(resp);
                // The page name shown for the screen is the screen label looked up for ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AddUsers"));
            }
        }
        
        /// <summary>
        /// Copies each response value into the model only when the response carries it (non-null,
        /// and for lists at least one entry), then sets OriginalValue to the same value so the
        /// model starts out unchanged. Missing or empty parts keep what the model already had, such
        /// as the empty collections from InitializeModelAttributes.
        /// </summary>
        protected virtual void FillModel(InitAddUsersModelResponseMessage resp)
        {
            if (((resp.SearchedEntries != null) 
                        && (resp.SearchedEntries.Count > 0)))
            {
                Model.SearchedEntries.Value = DocumentsModelsAdapter.Transform(Model.SearchedEntries.Value, resp.SearchedEntries);
                Model.SearchedEntries.OriginalValue = Model.SearchedEntries.Value;
            }
            if (((resp.SelectedEntries != null) 
                        && (resp.SelectedEntries.Count > 0)))
            {
                Model.SelectedEntries.Value = DocumentsModelsAdapter.Transform(Model.SelectedEntries.Value, resp.SelectedEntries);
                Model.SelectedEntries.OriginalValue = Model.SelectedEntries.Value;
            }
            if (((resp.SelectedIds != null) 
                        && (resp.SelectedIds.Count > 0)))
            {
                // SelectedIds gets a new node filled with one Int64ValueNode per id in the
                // response, in response order.
                Model.SelectedIds.Value = new NodeBase<Int64ValueNode>();
                Model.SelectedIds.OriginalValue = Model.SelectedIds.Value;
                foreach (long item in resp.SelectedIds.Items)
                {
                    Model.SelectedIds.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            if ((resp.CodesToExclude != null))
            {
                Model.CodesToExclude.Value = resp.CodesToExclude;
                Model.CodesToExclude.OriginalValue = Model.CodesToExclude.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if ((resp.SearchText != null))
            {
                Model.SearchText.Value = resp.SearchText;
                Model.SearchText.OriginalValue = Model.SearchText.Value;
            }
            // Runs after every field has been copied, so an override sees the complete model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Sets ControllerInitActionName to "Index" when the model was created by Index; for any
        /// other init action the request keeps its default.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAddUsersModelRequestMessage req)
        {
            if ((this.Model.InitAction == AddUsersInitActionEnum.Index))
            {
                req.ControllerInitActionName = AddUsersInitActionEnum.Index.ToString();
            }
        }
    }
}
