/*
 * Renders a page telling a visitor that certificate authentication is required, built as a tree of
 * tables, rows, cells, spans, a button and a link held in protected fields. Index creates the
 * model, copies its returnPage argument into it, and loads it through the
 * InitCertificateErrorPageModel service call, whose non-null ReturnPage replaces the query value.
 * The element tree is built after that load, because the Home button reads the model's URL and
 * page name while it is built, and the return-link row reads ReturnPage whenever its visibility is
 * evaluated. Both Index and BackToPage run the same sequence: credit check, before-action meta
 * action, internal work, after-action meta action, then a credit record. Each Initialize method
 * builds its node once, assigns it before building its children so they can point back to it as
 * their parent, and CleanElements clears every field so the next build starts fresh.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using MvcLib.TreeModel;
    using MvcLib.Expressions;
    using MvcLib.ViewElements;
    using MvcLib.ViewElements.Elements;
    using MvcLib.ViewElements.Triggers;


    /// <summary>Generated base class for the CertificateErrorPage controller.</summary>
    public abstract class CertificateErrorPageControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CertificateErrorPageModel>
    {

        #region Constants and Fields

        /// <summary>
        /// Used for this controller's area and also as the area of the Home button's redirect and
        /// of the return link's call, so both targets resolve in the Common area.
        /// </summary>
        private const string AREA_NAME = "Common";
        /// <summary>
        /// Also names the controller that the return link calls, so the BackToPage trigger depends
        /// on this value.
        /// </summary>
        private const string CONTROLLER_NAME = "CertificateErrorPage";
        /// <summary>
        /// Returned by ViewName and passed to every View call in this class, so every rendering
        /// path shows the same view.
        /// </summary>
        private const string VIEW_NAME = "CertificateErrorPage";

        /// <summary>
        /// Only read in this class: CreateModel passes it through as it is, while Index substitutes
        /// the Default perspective when it has no value.
        /// </summary>
        private CertificateErrorPagePerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Each field holds one node of the page's element tree, and its name spells the path from
        /// the form down; for example, TrRow1TdCell2 is the second cell of the first row of the
        /// table named before it. A field stays null until its Initialize method runs and is set
        /// back to null by CleanElements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2;
        /// <summary>
        /// Box table inside the middle outer cell. Row 1 carries the title, and row 2 carries an
        /// image cell and the message table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;
        /// <summary>
        /// Title table with the Alert span in its first cell and the Home button in its second.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;
        /// <summary>
        /// Heading span showing Alert, styled with the ErrorPageMainTitle class.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAlertGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2;
        /// <summary>
        /// Button whose click redirects to the WorkArea Index action, carrying the current URL and
        /// page name as arguments.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnHomeGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;
        /// <summary>
        /// Left cell of the body row; it is given a CSS class and no child elements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;
        /// <summary>
        /// Message table with five single-cell rows: Sorry, Certificate Required, two explanatory
        /// sentences, and the conditional return link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSorryGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCertificateRequiredGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnYouMustBeAuthenticatedWithCertGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPleaseContactTheUserResponsiblGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1;
        /// <summary>
        /// Link that calls this controller's BackToPage action; its row is shown only while the
        /// model's ReturnPage reports a value.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLnkP3Gen;
        /// <summary>
        /// Right spacer cell of the outer row, the twin of the left one.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell3;
        /// <summary>
        /// Holds Index's returnPage argument so that ProcessIndexBoundArguments can move it into
        /// the model once the model exists.
        /// </summary>
        private string _indexReturnPage;

        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and then reused for the life of
        /// this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets the extensibility kit release name for the generated controller.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // The same release string that both credit calls pass as their last argument.
                return @"CommonLibrary";
            }
        }

        /// <summary>
        /// Gets the current area name for the generated controller.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the current controller name for the generated controller.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the current view name for the generated controller.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Returns the current screen code for showing on the Credit Control.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Prefix of the resource keys given to the span, button and link constructors
                // (this code plus the element id). It also starts the credit keys built in Index
                // and BackToPage, for example
                // CommonLibrary.Common.CertificateErrorPage.CertificateErrorPage.Index.
                return @"CommonLibrary.Common.CertificateErrorPage";
            }
        }

        #endregion

        /// <summary>
        /// Returns the list of screen codes that a breadcrumb (e.g., MenuItem) may have to become available.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily and starts empty. Nothing here adds to it, so callers get
            // an empty list unless they add entries themselves, and anything they add stays for
            // later calls on this instance because the same list is returned each time.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            // Returns true for every request; the base class decides what that setting changes.
            return true;
        }

        #region Initialization Methods

        /// <summary>Delegate method for calling the MainForm initialization.</summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard makes repeat calls reuse the existing tree. A new form is built only after
            // CleanElements has nulled the field.
            if (this._frmMainForm == null)
            {
                // The form is assigned to its field before its children are built, because
                // InitializeMainFormContainerElement reads _frmMainForm as the container table's
                // ParentElement.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                // The whole subtree below the container is built before it is added, so the form
                // receives a finished table.
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
               
                // Publishes the form to the view under the key frmMainForm. This runs only when
                // the form is first built; a form rebuilt after CleanElements overwrites the same
                // key.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>Delegate method for calling the MainFormContainer initialization.</summary>
        public virtual void InitializeMainFormContainerElement()
        {
            // Returns at once if the table already exists, so a second call adds no duplicate
            // rows.
            if (this._frmMainFormTblContainer == null)
            {
                // ParentElement is read from _frmMainForm at this moment, so calling this method
                // before InitializeMainFormElement leaves the table with a null parent. The same
                // rule holds for every child initializer below and its parent field.
                _frmMainFormTblContainer = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainer", CssClass = "ErrorPageTable", ParentElement = _frmMainForm };
                _frmMainFormTblContainer.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (this._frmMainFormTblContainerTrRow1 == null)
            {
                // The single row of the outer table holds a left spacer cell, the content cell and
                // a right spacer cell.
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1", ParentElement = _frmMainFormTblContainer };
                // Rows keep their cells in a Cells collection, while tables and cells keep their
                // children in ChildElements.
                _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();

                // Cells are added in the order these calls run, so the call order fixes the
                // left-to-right column order of the rendered row.
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);

                InitializeMainFormContainerRow1Cell2Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2);

                InitializeMainFormContainerRow1Cell3Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell3);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                // This cell gets no children; it only carries the ErrorPageOutterBox class, the
                // same as the right cell built by InitializeMainFormContainerRow1Cell3Element.
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1", CssClass = "ErrorPageOutterBox", ParentElement = _frmMainFormTblContainerTrRow1 };

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2Element()
        {
            // Builds the content cell, the only cell in the outer row that has children.
            if (this._frmMainFormTblContainerTrRow1TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2", ParentElement = _frmMainFormTblContainerTrRow1 };
                _frmMainFormTblContainerTrRow1TdCell2.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeMainFormContainerRow1Cell2TableElement();
                _frmMainFormTblContainerTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTable);
                
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2Table initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableElement()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTable == null)
            {
                // Box table with two rows: the title row from Row1 and the body row from Row2.
                _frmMainFormTblContainerTrRow1TdCell2TblTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable", CssClass = "ErrorPageBoxTable", ParentElement = _frmMainFormTblContainerTrRow1TdCell2 };
                _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeMainFormContainerRow1Cell2TableRow1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1);

                InitializeMainFormContainerRow1Cell2TableRow2Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2);
                
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Element()
        {
            // Title row of the box table, holding one cell.
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell2TableRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow1Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 == null)
            {
                // ColumnSpan 2 lets the single title cell stretch across both columns of the row
                // below, which has an image cell and a message cell.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1, ColumnSpan = new MvcLib.Expressions.IntValueWrapper(2) };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable);
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new MvcLib.Expressions.IntValueWrapper(2);
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow1Cell1Table initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable == null)
            {
                // A nested title table places the heading and the Home button side by side in one
                // row, independent of the box table's two-column layout.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable", CssClass = "ErrorPageTitleTable", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1);
                
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow1Cell1TableRow1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Cell 1 receives the Alert span and cell 2 the Home button, in that left-to-right
                // order.
                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1);

                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                // Each leaf element has its own virtual builder, so a subclass can replace a
                // single span or button without rebuilding the surrounding cells.
                InitializeAlertGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_spnAlertGen);

            }
        }

        /// <summary>
        /// Builds the Alert heading span once; its text handling is the pattern every span below
        /// repeats.
        /// </summary>
        public virtual void InitializeAlertGenElement()
        {
            if (this._spnAlertGen == null)
            {

                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string.
                var wrapperUsedText = new StringValueWrapper("Alert");
                // The constructor argument is ScreenCode plus the element id:
                // CommonLibrary.Common.CertificateErrorPage.spnAlertGen.
                _spnAlertGen = new MVCViewSpan("CommonLibrary.Common.CertificateErrorPage.spnAlertGen") { Controller = this, Id = "spnAlertGen", CssClass = "ErrorPageMainTitle", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1, HelpText = wrapperUsedText, Title = wrapperUsedText, Text = wrapperUsedText };

                // The attribute is written only when the text is a format wrapper with placeholder
                // values. For any other wrapper the block is skipped and the span gets no
                // data-sentencevalues attribute.
                if (_spnAlertGen.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();

                    StringFormatValueWrapper textWrapper = _spnAlertGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in textWrapper.Values)
                    {
                        // Each placeholder becomes an object with an empty Page and its value, and
                        // a missing value becomes an empty string. For placeholder values "3" and
                        // none, the list holds {Page:"",Value:"3"} and {Page:"",Value:""}.
                        attributeValues.Add(new { Page = "", Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    // The list is serialized in the helper's HTML-attribute form so that it can
                    // sit inside the element's attribute value.
                    _spnAlertGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }


            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell2", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeHomeGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements.Add(_btnHomeGen);
                
            }
        }

        /// <summary>
        /// Builds the Home button once, together with the click trigger that redirects away from
        /// this page.
        /// </summary>
        public virtual void InitializeHomeGenElement()
        {
            if (this._btnHomeGen == null)
            {

                // Text and HelpText share this wrapper, while Title gets a separate wrapper with
                // the same text, so changing one instance does not affect the other.
                var wrapperUsedText = new StringValueWrapper()
                {
                    OriginalValue = "Home"
                };
                _btnHomeGen = new MVCViewButton("CommonLibrary.Common.CertificateErrorPage.btnHomeGen") { Controller = this, Id = "btnHomeGen", CssClass = "ErroPageHomeButton", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2, HelpText = wrapperUsedText, Title = new StringValueWrapper { OriginalValue = "Home" }, Text = wrapperUsedText };

                if (_btnHomeGen.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();

                    StringFormatValueWrapper textWrapper = _btnHomeGen.Text as StringFormatValueWrapper;
                    // The foreach casts each value to StringValueWrapper, so a placeholder value
                    // of any other IValueWrapper type would throw InvalidCastException here; the
                    // span builders use the interface type instead.
                    foreach (StringValueWrapper wrapperValue in textWrapper.Values)
                    {
                        attributeValues.Add(new { Page = "", Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _btnHomeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }

                // The redirect targets the WorkArea controller's Index action in the Common area,
                // under a different release name. The two arguments carry this page's URL and
                // label under the names prevCtxUrl and prevCtxLbl.
                _btnHomeGen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"WorkArea",
                    ActionName = @"Index",
                    ReleaseName = @"Marketplace",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument 
                        { 
                            // The model properties are read when the button is built, not when it
                            // is clicked, so InitModel must already have run. CurrentPageName in
                            // particular is assigned in InitModelInternal.
                            Name = "prevCtxUrl", 
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument 
                        { 
                            Name = "prevCtxLbl",                         
                            Value = Model.CurrentPageName
                        }

                    })
                });
                // The key WorkArea.Index matches the redirect target, and it is passed together
                // with the button it applies to.
                GetServiceActionConfiguration(new List<string>{@"WorkArea.Index"}, _btnHomeGen);
                
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Element()
        {
            // Body row of the box table: an image cell on the left and the message cell on the
            // right.
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell2TableRow2Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1);

                InitializeMainFormContainerRow1Cell2TableRow2Cell2Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 == null)
            {
                // The image cell has no child elements; only its ErrorPageImageCell class is set.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1", CssClass = "ErrorPageImageCell", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 };

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 == null)
            {
                // The message cell holds the nested message table.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable);
                
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2Table initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable", CssClass = "ErrorPageMessageTable", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                // Rows are appended in call order, so the text reads: Sorry, Certificate Required,
                // the two sentences, then the link row.
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1);

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2);

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3);

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4);

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5);
                
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 == null)
            {
                // First message line; its cell carries the ErroPageTitle1 class.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1", CssClass = "ErroPageTitle1", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeSorryGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_spnSorryGen);

            }
        }

        /// <summary>
        /// Builds the "Sorry," span with the same wrapper and attribute pattern as the Alert span.
        /// </summary>
        public virtual void InitializeSorryGenElement()
        {
            if (this._spnSorryGen == null)
            {

                var wrapperUsedText = new StringValueWrapper("Sorry,");
                _spnSorryGen = new MVCViewSpan("CommonLibrary.Common.CertificateErrorPage.spnSorryGen") { Controller = this, Id = "spnSorryGen", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1, HelpText = wrapperUsedText, Title = wrapperUsedText, Text = wrapperUsedText };

                if (_spnSorryGen.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();

                    StringFormatValueWrapper textWrapper = _spnSorryGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in textWrapper.Values)
                    {
                        attributeValues.Add(new { Page = "", Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _spnSorryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }


            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow2 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 == null)
            {
                // Second message line; its cell carries the ErroPageTitle2 class.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1", CssClass = "ErroPageTitle2", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeCertificateRequiredGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements.Add(_spnCertificateRequiredGen);

            }
        }

        /// <summary>
        /// Builds the "Certificate Required!" span for the second message row.
        /// </summary>
        public virtual void InitializeCertificateRequiredGenElement()
        {
            if (this._spnCertificateRequiredGen == null)
            {

                var wrapperUsedText = new StringValueWrapper("Certificate Required!");
                _spnCertificateRequiredGen = new MVCViewSpan("CommonLibrary.Common.CertificateErrorPage.spnCertificateRequiredGen") { Controller = this, Id = "spnCertificateRequiredGen", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1, HelpText = wrapperUsedText, Title = wrapperUsedText, Text = wrapperUsedText };

                if (_spnCertificateRequiredGen.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();

                    StringFormatValueWrapper textWrapper = _spnCertificateRequiredGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in textWrapper.Values)
                    {
                        attributeValues.Add(new { Page = "", Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _spnCertificateRequiredGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }


            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow3 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 == null)
            {
                // The two sentence rows (rows 3 and 4) share the ErroPageMessage class on their
                // cells.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell1", CssClass = "ErroPageMessage", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeYouMustBeAuthenticatedWithCertGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements.Add(_spnYouMustBeAuthenticatedWithCertGen);

            }
        }

        /// <summary>
        /// Builds the sentence stating that certificate authentication is needed to access the
        /// page.
        /// </summary>
        public virtual void InitializeYouMustBeAuthenticatedWithCertGenElement()
        {
            if (this._spnYouMustBeAuthenticatedWithCertGen == null)
            {

                var wrapperUsedText = new StringValueWrapper("You must be authenticated with certificate to access this page.");
                _spnYouMustBeAuthenticatedWithCertGen = new MVCViewSpan("CommonLibrary.Common.CertificateErrorPage.spnYouMustBeAuthenticatedWithCertGen") { Controller = this, Id = "spnYouMustBeAuthenticatedWithCertGen", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1, HelpText = wrapperUsedText, Title = wrapperUsedText, Text = wrapperUsedText };

                if (_spnYouMustBeAuthenticatedWithCertGen.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();

                    StringFormatValueWrapper textWrapper = _spnYouMustBeAuthenticatedWithCertGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in textWrapper.Values)
                    {
                        attributeValues.Add(new { Page = "", Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _spnYouMustBeAuthenticatedWithCertGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }


            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow4 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4_tdCell1", CssClass = "ErroPageMessage", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializePleaseContactTheUserResponsiblGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_spnPleaseContactTheUserResponsiblGen);

            }
        }

        /// <summary>
        /// Builds the sentence asking the visitor to contact the user responsible for the platform.
        /// </summary>
        public virtual void InitializePleaseContactTheUserResponsiblGenElement()
        {
            if (this._spnPleaseContactTheUserResponsiblGen == null)
            {

                var wrapperUsedText = new StringValueWrapper("Please contact the user responsible for the Platform.");
                _spnPleaseContactTheUserResponsiblGen = new MVCViewSpan("CommonLibrary.Common.CertificateErrorPage.spnPleaseContactTheUserResponsiblGen") { Controller = this, Id = "spnPleaseContactTheUserResponsiblGen", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1, HelpText = wrapperUsedText, Title = wrapperUsedText, Text = wrapperUsedText };

                if (_spnPleaseContactTheUserResponsiblGen.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();

                    StringFormatValueWrapper textWrapper = _spnPleaseContactTheUserResponsiblGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in textWrapper.Values)
                    {
                        attributeValues.Add(new { Page = "", Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _spnPleaseContactTheUserResponsiblGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }


            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow5 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 == null)
            {
                // IsVisible is a delegate, so ReturnPage.HasValue is checked each time the wrapper
                // is read, not once here. A ReturnPage set by FillModel after this row was built
                // therefore still counts when visibility is evaluated.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ReturnPage.HasValue), ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1);

            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 == null)
            {
                // The link cell and the link itself both carry the ErrorPageLink class.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5_tdCell1", CssClass = "ErrorPageLink", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MvcLib.ViewElements.MVCViewElement>();

                InitializeLnkP3GenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.ChildElements.Add(_lnkLnkP3Gen);

            }
        }

        /// <summary>
        /// Builds the link once; clicking it issues a plain GET request to this controller's
        /// BackToPage action.
        /// </summary>
        public virtual void InitializeLnkP3GenElement()
        {
            if (this._lnkLnkP3Gen == null)
            {

                var wrapperUsedText = new StringValueWrapper()
                {
                    OriginalValue = "Click here to authenticate with certificate"
                };
                // OpenInNewWindow is a delegate that always returns false, so the link stays in
                // the current window.
                _lnkLnkP3Gen = new MVCViewLink("CommonLibrary.Common.CertificateErrorPage.lnkLnkP3Gen") { Controller = this, Id = "lnkLnkP3Gen", CssClass = "ErrorPageLink", ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1, HelpText = wrapperUsedText, Title = new StringValueWrapper { OriginalValue = "Click here to authenticate with certificate" }, Text = wrapperUsedText, OpenInNewWindow = new DelegateValueWrapper<bool> ( () => false ) };

                if (_lnkLnkP3Gen.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();

                    StringFormatValueWrapper textWrapper = _lnkLnkP3Gen.Text as StringFormatValueWrapper;
                    // As in the Home button, each placeholder value is cast to StringValueWrapper,
                    // so a value of any other wrapper type would throw here.
                    foreach (StringValueWrapper wrapperValue in textWrapper.Values)
                    {
                        attributeValues.Add(new { Page = "", Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _lnkLnkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }

                // UseAjax false with Method GET matches BackToPage, which accepts only GET and
                // returns a full view; changing the verb here would no longer reach that action.
                _lnkLnkP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {AreaName = AREA_NAME,ControllerName = CONTROLLER_NAME,ActionName = @"BackToPage",UseAjax = false,BlockForm = true,Method = HttpVerbs.Get});
                // This key is the same string that BackToPage checks for credits before it runs.
                GetServiceActionConfiguration(new List<string>{@"CertificateErrorPage.BackToPage"}, _lnkLnkP3Gen);
                
            }
        }

        /// <summary>Delegate method for calling the MainFormContainerRow1Cell3 initialization.</summary>
        public virtual void InitializeMainFormContainerRow1Cell3Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell3 == null)
            {
                // Right spacer cell, so the content cell sits between two ErrorPageOutterBox
                // cells.
                _frmMainFormTblContainerTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell3", CssClass = "ErrorPageOutterBox", ParentElement = _frmMainFormTblContainerTrRow1 };
                
            }
        }

        #endregion

        #region Base Methods

        /// <summary>
        /// Initalizes all the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are built first, then this page's tree, and OnAfterInitializeElements
            // runs last, so that hook sees every element field filled.
            base.InitializeElements();
			
            // Main form initialization
            InitializeMainFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the localized placeholder text value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has only a default branch, so the result is null for every perspective;
            // an override can return a wrapper for the keys it handles.
            IValueWrapper<string> result = null;
            			
            switch (Model.CurrentPerspective)
            {
                default: 
                    break;
            }

            return result;
        }
        
        /// <summary>
        /// Initializes the localized help text value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Same shape as the placeholder method: null for every perspective unless an override
            // supplies a value.
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Initializes the localized label/button text value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Also returns null for every perspective; any per-perspective tooltip has to come
            // from an override.
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Cleans the view elements.
        /// </summary>
        protected virtual void CleanElements()
        {

			// Every element field is cleared together so the next InitializeElements rebuilds the
			// whole tree. Clearing only parents would let the initializers reuse old, non-null
			// children that still point at the discarded parent. The ViewData entry is not removed
			// here.
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			_frmMainFormTblContainerTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = null;
			_spnAlertGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 = null;
			_btnHomeGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = null;
			_spnSorryGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = null;
			_spnCertificateRequiredGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = null;
			_spnYouMustBeAuthenticatedWithCertGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = null;
			_spnPleaseContactTheUserResponsiblGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 = null;
			_lnkLnkP3Gen = null;
			_frmMainFormTblContainerTrRow1TdCell3 = null;
		}

        #endregion

        #region Model Initialization Methods

        /// <summary>
        /// Sets the model's default values before clicking on the Initialize button.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }

        /// <summary>
        /// Sets the model's metadata before clicking on the Initialize button.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            
        }

        /// <summary>
        /// Populates the model with the form data information. 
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
        /// Creates the Model with default values.
        /// </summary>
        protected override CertificateErrorPageModel CreateModel()
        {
            // Passes the possibly null _currentPerspective unchanged, unlike Index, which
            // substitutes Default.
            return new CertificateErrorPageModel(CertificateErrorPageInitActionEnum.Index, _currentPerspective);
        }
        #endregion

        #region Actions

        ///<summary>Action method for the Index action.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string returnPage)
        {
			
            // Stored before the model exists, because ProcessIndexBoundArguments, called below,
            // copies it into Model.ReturnPage.
            _indexReturnPage = returnPage;
            // With model storage off, this block is skipped and no new model is created here; the
            // steps below then work on the current Model.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The model is recreated on each Index request with the Index init action.
                // FillInitModelRequestMessage then tags the service request as Index, and
                // GetHyperLink produces the Index URL.
                Model = new CertificateErrorPageModel(CertificateErrorPageInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : CertificateErrorPagePerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Runs after the model is created and its attributes are set, since it writes into
                // Model.ReturnPage.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Starts as EmptyResult, which is what an Ajax request receives when the credit check
            // or the before-action check fails.
            ActionResult result = new EmptyResult();
            // Order: credit check, before-action meta action, internal work, after-action meta
            // action, then a credit record only if the action succeeded.
            if (HasCreditsToPerformAction("CertificateErrorPage.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // The key is ScreenCode plus .CertificateErrorPage.Index, which gives
                        // CommonLibrary.Common.CertificateErrorPage.CertificateErrorPage.Index.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateErrorPage.Index" ,"CertificateErrorPage", "CommonLibrary");
                    }
                }
                else
                {
                    // A failed before-action check records a message, and for a non-Ajax request
                    // the page is still rendered. InitModel is not called on this path, so the
                    // elements are built from the model as Index left it.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, a message is added, and a non-Ajax request still
                // gets the full view built without InitModel.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the model, then builds the view unless a redirect is already under way.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before the elements are built because the Home button and the
            // return-link row read model values that are filled during it.
            InitModel();

            // If model initialization started a redirect, no elements or view are produced, and
            // the empty result lets the redirect stand.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // With AvoidInitializingElements set, the view is still returned, but the element tree
            // and view actions are not built here.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {

			// Copies the query argument into the model. FillModel may later replace it with a
			// non-null ReturnPage from the service.
			Model.ReturnPage.Value = _indexReturnPage;
        }

        /// <summary>
        /// Rebuilds the Index URL from the model so that the same perspective and return page can
        /// be requested again.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder("Common/CertificateErrorPage/Index");

            // The Perspective pair always opens the query string, so any pair appended later must
            // begin with an ampersand.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            bool tempComparison;
            // The flag is still false when the ReturnPage check runs, so the separator written
            // after the Perspective pair is always an ampersand.
            tempComparison = false;
            

        if (Model.ReturnPage.HasValue)
            {

                sb.Append(tempComparison ? "?" : "&");

                // UrlEncode escapes the value. For example, a ReturnPage of /Home/Start gives
                // Common/CertificateErrorPage/Index?Perspective=Default&ReturnPage=%2fHome%2fStart.
                sb.AppendFormat("ReturnPage={0}", System.Web.HttpUtility.UrlEncode(Model.ReturnPage.Value));
                tempComparison = false;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets the CreditControl Hyperlink.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
        
            // Returns null when there is no model or when the model was created for an init action
            // other than Index.
            if (Model != null)
            {
                if (Model.InitAction == CertificateErrorPageInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Return the PageID of the current controller instance
        /// </summary>
        /// <remarks>
        /// When the Perspective does not affect the loading of the page, this method returns the pageid 
        /// attribute of the Controller's after perspective node name becomes a property of the model.
        /// </remarks>
        protected override string GetPageId()
        {
            string pageId = null;
                    
            if (Model != null)
            {
                // The Default perspective and the no-model case give the same fixed page id; any
                // other perspective value leaves pageId null.
                switch (Model.CurrentPerspective)
                { 
                    case CertificateErrorPagePerspectiveEnum.Default:
                        pageId = @"77000905";
                        break;
                }
            }
            else
            {
				pageId = @"77000905";
            }

            return pageId;
        }

        protected override string GetPackageId()
        {
            string packageId = null;
		
            // Unlike GetPageId, a missing model yields null here, and only the Default perspective
            // produces the package id.
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case CertificateErrorPagePerspectiveEnum.Default:
                        packageId = @"common.77000905";
                        break;
                }
            }
            return packageId;
        }
        

        /// <summary>
        /// Action dedicated to react to the onclick event of the lnkLnkP3Gen link.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BackToPage()
        {		
            // Same guard sequence as Index, but no model is created or loaded; the view is built
            // on the current Model.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CertificateErrorPage.BackToPage"))
            {
                if (ExecuteBeforeActionMetaAction("BackToPage"))
                {
                    result = BackToPageInternal();
                    ExecuteAfterActionMetaAction("BackToPage");
                    if (IsActionSuccesful())
                    {
                        // The credit key is
                        // CommonLibrary.Common.CertificateErrorPage.CertificateErrorPage.BackToPage.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateErrorPage.BackToPage" ,"CertificateErrorPage", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("BackToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult BackToPageInternal()
        {
        	// Elements are built without calling InitModel, so values read during the build, such
        	// as the Home button's URL and page name, come from Model as it currently stands.
        	InitializeElements();
        	InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion

		#region Init Model

		/// <summary>
		/// Called through the base InitModel path. It fills the model from the service unless the
		/// base flag says to skip the call.
		/// </summary>
		protected override void InitModelInternal()
		{
			// With AvoidCallingInitTransaction set, no service call is made, and the model keeps
			// the values Index gave it, including the query ReturnPage.
			if(AvoidCallingInitTransaction == false)
			{
                Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelResponseMessage resp = null;
				// The client is disposed at the end of the using block; only the response is kept
				// for FillModel.
				using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
				{
					// The request carries the current user context, plus the init action name
					// added by FillInitModelRequestMessage.
					Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelRequestMessage req = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = client.InitCertificateErrorPageModel(req);
				}

				// Runs after the client is disposed and needs a non-null response, since FillModel
				// reads resp.ReturnPage directly.
				FillModel(resp);

				// The page name is set after FillModel so it is already in place when the Home
				// button is built and passes it as prevCtxLbl.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CertificateErrorPage"));
			}
		}

		protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelResponseMessage resp)
		{
			// A null ReturnPage from the service keeps the value taken from the query string,
			// while a non-null one replaces it.
			if (resp.ReturnPage != null)
			{
				Model.ReturnPage.Value = resp.ReturnPage;
				// OriginalValue is set to the same value, so after loading, the wrapper's current
				// and original values match.
				Model.ReturnPage.OriginalValue = Model.ReturnPage.Value;
			}
			// The hook runs after the response is copied, whether or not ReturnPage was set.
			OnAfterFillModel();
		}
		
		protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelRequestMessage req)
		{
            // Only the Index init action sets ControllerInitActionName, to the string Index; for
            // other init actions the field keeps whatever the request constructor gave it.
            if (Model.InitAction == CertificateErrorPageInitActionEnum.Index)
            {
                req.ControllerInitActionName = CertificateErrorPageInitActionEnum.Index.ToString();
            }
		}
        
		#endregion
    }
}
