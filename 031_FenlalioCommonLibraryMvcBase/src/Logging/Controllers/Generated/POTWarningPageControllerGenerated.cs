/*
 * Builds and serves a single warning page telling the user that a search returned too many
 * results, with the allowed maximum and a Close button. The abstract controller builds a fixed
 * tree of nested form, table, row, cell, span and button elements on demand. Each Initialize
 * builder creates its node only while its field is null, points ParentElement at the parent that
 * already exists, then calls its children's builders and appends them. The root form is published
 * in ViewData. Index and Close share one wrapper of credit checks and before/after meta-actions
 * around an internal method that builds the elements and renders the view. The model is filled
 * from a LoggingServiceClient call in InitModelInternal, and its MaxResults feeds the only text on
 * the page that depends on the model.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Controllers.Generated
{
    /// <summary>
    /// Abstract controller for this page; a concrete subclass supplies anything beyond this fixed
    /// layout. Every element builder is public virtual, so a subclass can replace any node. An
    /// override must still assign the matching field, because each parent appends that field to its
    /// collection right after calling the builder, and an unassigned field would append null.
    /// </summary>
    public abstract class POTWarningPageControllerGenerated  : AlneDexMVCControllerBase<POTWarningPageModel>
    {
        /// <summary>
        /// Area name returned by AreaName and also placed in the Close button's call-action
        /// trigger, so the button always targets this same area.
        /// </summary>
        private const String AREA_NAME = "Logging";

        /// <summary>
        /// Controller name returned by ControllerName and used by the Close trigger.
        /// GetIndexHyperLink writes its path as a literal string instead of using this constant, so
        /// renaming the controller means changing both.
        /// </summary>
        private const String CONTROLLER_NAME = "POTWarningPage";

      
        /// <summary>
        /// View rendered by every View(ViewName, Model) call in this class, through the ViewName
        /// property; it has the same text as the controller name.
        /// </summary>
        private const String VIEW_NAME = "POTWarningPage";


    


        /// <summary>
        /// Perspective passed to every model this class constructs, in CreateModel and in Index.
        /// Nothing in this class assigns it, so unless a subclass does, it stays null and each
        /// model is constructed with a null perspective.
        /// </summary>
        private System.Nullable<POTWarningPagePerspectiveEnum> _currentPerspective;

/// <summary>
/// Root of the element tree. InitializeMainFormElement builds it and stores it in ViewData under
/// "frmMainForm", and the outer container table uses it as ParentElement. Each field below holds
/// one node, and its name spells out the path from the form. The node's Id repeats that path with
/// underscores between segments, e.g. frmMainForm_tblContainer_trRow1.
/// </summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;

        /// <summary>
        /// Only cell of the outer container row; despite the Cell2 suffix there is no Cell1 in that
        /// row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2;

        /// <summary>
        /// Boxed inner table with two rows: a header row and a body row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;

        /// <summary>
        /// Header cell spanning two columns; it wraps the title table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;

        /// <summary>
        /// Title span with the constant text "Alert", in the first cell of the title row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAlertGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2;

        /// <summary>
        /// Close button in the second cell of the title row; clicking it makes an Ajax call to the
        /// Close action.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnHomeGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1;

        /// <summary>
        /// Body cell that holds the five-row message table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;

        /// <summary>
        /// Span with the constant text "Sorry," in the first message row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSorryGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;

        /// <summary>
        /// Span with this name as it stands, holding the constant sentence about too many search
        /// results in the second message row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAccessDeniedGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1;

        /// <summary>
        /// Only element whose text depends on the model. It formats Model.MaxResults into its
        /// sentence, so it can be built only after Model and its MaxResults exist.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnYouDontHavePermissionsToAccessGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;

        /// <summary>
        /// Span in the fourth message row with the constant advice to close the window and narrow
        /// the search criteria.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPleaseContactTheUserResponsiblGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1;

        /// <summary>
        /// Closing span in the fifth message row; it has no Gen suffix in its name but is built the
        /// same way as the other constant spans.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnThankYou;

        /// <summary>
        /// Fixed release label given to the base class; ScreenCode begins with the same text.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonLibrary";
            }
        }

        /// <summary>
        /// Read by the base class; returns the same constant the Close trigger uses.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Returns the same constant the Close trigger uses, so the trigger and this property never
        /// disagree.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code built as release.area.controller, here CommonLibrary.Logging.POTWarningPage.
        /// Every span and button key in this class starts with it, and credit recording appends a
        /// further suffix, e.g. CommonLibrary.Logging.POTWarningPage.POTWarningPage.Index.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Logging.POTWarningPage";
            }
        }


        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes, created the first time it is asked
        /// for.
        /// </summary>
        private List<String> availableScreenCodes;


        /// <summary>
        /// Returns the same list instance on every call and creates an empty one on the first call.
        /// Nothing here adds codes, so the list stays empty unless a caller or subclass fills it.
        /// Any such additions remain for the lifetime of this controller instance because the list
        /// is never reset.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            }
            return availableScreenCodes;
        }

  

      
        /// <summary>
        /// Answers true for every request; this class makes no decision of its own here, and the
        /// base class decides what that answer means.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

  

  

        #region MainForm

        /// <summary>
        /// Main form
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Lazy guard: the tree under the form is built only while this field is null. Repeated
            // InitializeElements calls therefore reuse the existing nodes and never append
            // duplicate children. CleanElements resets the fields to force a fresh build.
            if (_frmMainForm == null)
            {
                // The root is created with a null key and no ParentElement; Controller = this
                // links it, like every node below, back to this controller.
                _frmMainForm = new MVCViewForm(null) {
                    Controller = this,
                    Id = "frmMainForm",

                };

                // The child collection must exist before the container builder runs, because the
                // Add just after that call writes into it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // _frmMainForm is already assigned at this point, so the container built by this
                // call takes the form as its ParentElement. If the container were built first, for
                // example by a subclass calling its builder directly, its parent would be null.
                InitializeMainFormContainerElement();
                     _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);

                // Runs only on the first build, so later InitializeElements calls leave the same
                // form object in ViewData.
                ViewData["frmMainForm"] = _frmMainForm;

            }

        }




        /// <summary>
        /// Outer table with CSS class ErrorPageTable, holding a single row. Every builder below
        /// follows the same steps: create the node if its field is null, give it an empty child or
        /// cell collection, call the children's builders in display order and append each child
        /// field after its builder returns.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_frmMainFormTblContainer == null)
            {
                _frmMainFormTblContainer = new MVCViewTable(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass="ErrorPageTable",
                    ParentElement = _frmMainForm,

                };
 
                _frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The builder must run before the Add, because the Add appends the field the
                // builder assigns; in the other order null would be appended.
                InitializeMainFormContainerRow1Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);

            }

        }
    

        /// <summary>
        /// Single row of the outer table. Rows keep their children in Cells, a
        /// MVCViewTableCellCollection, rather than in ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = _frmMainFormTblContainer,

                };

                // The cell collection is created empty and filled only by the Add below, so the
                // row has exactly one cell.
                _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell2Element();
                    _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2);
            }

        }
            /// <summary>
            /// Only cell of the outer row; its single child is the boxed inner table.
            /// </summary>
            public virtual void InitializeMainFormContainerRow1Cell2Element()
            {
                if (_frmMainFormTblContainerTrRow1TdCell2 == null)
                {
                    _frmMainFormTblContainerTrRow1TdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow1_tdCell2",
                        ParentElement = _frmMainFormTblContainerTrRow1,

                    };
 
                    _frmMainFormTblContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeMainFormContainerRow1Cell2TableElement();
                        _frmMainFormTblContainerTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTable);

                }

            }
                /// <summary>
                /// Inner box table, CSS class ErrorPageBoxTable. Row1 is the header with the title
                /// and the Close button, and Row2 holds the image cell and the message table. Rows
                /// are appended in the order their builders are called.
                /// </summary>
                public virtual void InitializeMainFormContainerRow1Cell2TableElement()
                {
                    if (_frmMainFormTblContainerTrRow1TdCell2TblTable == null)
                    {
                        _frmMainFormTblContainerTrRow1TdCell2TblTable = new MVCViewTable(null) {
                            Controller = this,
                            Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable",
                            CssClass="ErrorPageBoxTable",
                            ParentElement = _frmMainFormTblContainerTrRow1TdCell2,

                        };
 
                        _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                        InitializeMainFormContainerRow1Cell2TableRow1Element();
                            _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1);

                        // Row2 is built after Row1 is appended, so it comes second in
                        // ChildElements.
                        InitializeMainFormContainerRow1Cell2TableRow2Element();
                            _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2);

                    }

                }
                    /// <summary>
                    /// Header row with a single cell that spans two columns, matching the two cells
                    /// of the body row below.
                    /// </summary>
                    public virtual void InitializeMainFormContainerRow1Cell2TableRow1Element()
                    {
                        if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 == null)
                        {
                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow(null) {
                                Controller = this,
                                Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1",
                                ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable,

                            };

                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();

                            InitializeMainFormContainerRow1Cell2TableRow1Cell1Element();
                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1);
                        }

                    }

                        /// <summary>
                        /// Header cell with a column span of 2; its only child is the nested title
                        /// table.
                        /// </summary>
                        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1Element()
                        {
                            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 == null)
                            {
                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                                    Controller = this,
                                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1",
                                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1,
                                    ColumnSpan = new IntValueWrapper(2),
                                };
 
                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement();
                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable);
                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);

                            }

                        }

                            /// <summary>
                            /// Title table, CSS class ErrorPageTitleTable, holding one row whose
                            /// first cell has the title and whose second cell has the Close button.
                            /// </summary>
                            public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement()
                            {
                                if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable == null)
                                {
                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = new MVCViewTable(null) {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable",
                                        CssClass="ErrorPageTitleTable",
                                        ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1,

                                    };
 
                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                    InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element();
                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1);

                                }

                            }
                                /// <summary>
                                /// Title row: Cell1 is built and appended before Cell2, so the
                                /// title span comes before the Close button in Cells.
                                /// </summary>
                                public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element()
                                {
                                    if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 == null)
                                    {
                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = new MVCViewTableRow(null) {
                                            Controller = this,
                                            Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1",
                                            ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable,

                                        };

                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells = new MVCViewTableCellCollection();

                                        InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element();
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1);

                                        InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element();
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2);
                                    }

                                }

                                    /// <summary>
                                    /// First title cell; its only child is the title span.
                                    /// </summary>
                                    public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element()
                                    {
                                        if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
                                        {
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                                                Controller = this,
                                                Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1",
                                                ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1,

                                            };
 
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                            InitializeAlertGenElement();
                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_spnAlertGen);

                                        }

                                    }
                                        /// <summary>
                                        /// Builds the title span with the constant text "Alert".
                                        /// One StringValueWrapper instance is shared by HelpText,
                                        /// Title and Text, so all three carry the same text.
                                        /// </summary>
                                        public virtual void InitializeAlertGenElement()
                                        {
                                            if (_spnAlertGen == null)
                                            {
                                                var spnAlertGenStringValue = new StringValueWrapper("Alert");

                                                // The constructor key is ScreenCode, a dot and the
                                                // element Id, here
                                                // CommonLibrary.Logging.POTWarningPage.spnAlertGen.
                                                // Every span and the button in this class follow the
                                                // same pattern.
                                                _spnAlertGen = new MVCViewSpan("CommonLibrary.Logging.POTWarningPage.spnAlertGen") {
                                                    Controller = this,
                                                    Id = "spnAlertGen",
                                                    CssClass="ErrorPageMainTitle",
                                                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1,
                                                    HelpText = spnAlertGenStringValue,
                                                    Title = spnAlertGenStringValue,
                                                    Text = spnAlertGenStringValue,

                                                };
                                                // Runs only when Text is a StringFormatValueWrapper.
                                                // Each format value becomes a pair with an empty key
                                                // and the value text, or an empty string when the
                                                // value is unset, and the JSON of the list goes into
                                                // the data-sentencevalues attribute. For example,
                                                // values holding "500" and an unset one give [("",
                                                // "500"), ("", "")].
                                                if(_spnAlertGen.Text is StringFormatValueWrapper)
                                                {
                                                    var sentenceValuesList = new List<object>();
                                                    StringFormatValueWrapper sentenceValueswrapper = _spnAlertGen.Text as StringFormatValueWrapper;
                                                    foreach(IValueWrapper<string> value in sentenceValueswrapper.Values)
                                                    {
                                                        // HasValue is checked first, so an unset value
                                                        // contributes an empty string instead of reading
                                                        // Value.
                                                        sentenceValuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>("",value.HasValue? value.Value:""));
                                                    }
                                                    // Assigning by index replaces any earlier
                                                    // data-sentencevalues entry on this element rather
                                                    // than adding a second one.
                                                    _spnAlertGen.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                                                }



                                            }

                                        }


                                    /// <summary>
                                    /// Second title cell; its only child is the Close button.
                                    /// </summary>
                                    public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element()
                                    {
                                        if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 == null)
                                        {
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                                                Controller = this,
                                                Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell2",
                                                ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1,

                                            };
 
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                            InitializeHomeGenElement();
                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements.Add(_btnHomeGen);

                                        }

                                    }
                                        /// <summary>
                                        /// Builds the Close button labelled "Close" and attaches
                                        /// its click behaviour. HelpText, Title and Text share one
                                        /// wrapper, and the sentence-values block follows the same
                                        /// rule as for the title span.
                                        /// </summary>
                                        public virtual void InitializeHomeGenElement()
                                        {
                                            if (_btnHomeGen == null)
                                            {
                                                var btnHomeGenStringValue = new StringValueWrapper("Close");

                                                _btnHomeGen = new MVCViewButton("CommonLibrary.Logging.POTWarningPage.btnHomeGen") {
                                                    Controller = this,
                                                    Id = "btnHomeGen",
                                                    CssClass="ErroPageHomeButton",
                                                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2,
                                                    HelpText = btnHomeGenStringValue,
                                                    Title = btnHomeGenStringValue,
                                                    Text = btnHomeGenStringValue,

                                                };
                                                if(_btnHomeGen.Text is StringFormatValueWrapper)
                                                {
                                                    var sentenceValuesList = new List<object>();
                                                    StringFormatValueWrapper sentenceValueswrapper = _btnHomeGen.Text as StringFormatValueWrapper;
                                                    foreach(IValueWrapper<string> value in sentenceValueswrapper.Values)
                                                    {
                                                        sentenceValuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>("",value.HasValue? value.Value:""));
                                                    }
                                                    _btnHomeGen.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                                                }

                                                // OnClick is read once and added to, not replaced,
                                                // so any triggers already in the collection stay in
                                                // it.
                                                MVCViewElementTriggerCollection onClickTriggerCollection = _btnHomeGen.OnClick; 

                                        	    // Click trigger: an Ajax GET to this controller's
                                        	    // Close action in this area, with BlockForm set.
                                        	    // AREA_NAME and CONTROLLER_NAME are the constants
                                        	    // the properties return, so the target always
                                        	    // matches this controller.
                                        	    MVCViewElementCallActionTrigger callActionTrigger_1491_8 = new MVCViewElementCallActionTrigger() { 
                                                            AreaName = AREA_NAME, 
                                                            ControllerName = CONTROLLER_NAME, 
                                                            ActionName = "Close",
                                                            UseAjax = true,
                                                            BlockForm = true, 
                                                            Method = HttpVerbs.Get,
                                        	    	};
                                                onClickTriggerCollection.Add(callActionTrigger_1491_8);

                                        		// Passes the action key "POTWarningPage.Close"
                                        		// together with the button. Close() checks
                                        		// HasCreditsToPerformAction with the same string, so
                                        		// both must change together if the action is
                                        		// renamed.
                                        		GetServiceActionConfiguration(new string[] { 
                                                    "POTWarningPage.Close" }, _btnHomeGen);

                                            }

                                        }

                                /// <summary>
                                /// Body row of the box table: Cell1 is the image cell and Cell2
                                /// holds the message table, appended in that order.
                                /// </summary>
                                public virtual void InitializeMainFormContainerRow1Cell2TableRow2Element()
                                {
                                    if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 == null)
                                    {
                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow(null) {
                                            Controller = this,
                                            Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2",
                                            ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable,

                                        };

                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();

                                        InitializeMainFormContainerRow1Cell2TableRow2Cell1Element();
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1);

                                        InitializeMainFormContainerRow1Cell2TableRow2Cell2Element();
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2);
                                    }

                                }

                                    /// <summary>
                                    /// Image cell with CSS class WarningPageImageCell. Unlike the
                                    /// other cells, this builder never assigns a ChildElements
                                    /// collection and adds no children, so code that walks this
                                    /// cell's children must allow for that.
                                    /// </summary>
                                    public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell1Element()
                                    {
                                        if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 == null)
                                        {
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                                                Controller = this,
                                                Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1",
                                                CssClass="WarningPageImageCell",
                                                ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2,

                                            };

                                        }

                                    }


                                    /// <summary>
                                    /// Message cell; its only child is the message table.
                                    /// </summary>
                                    public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2Element()
                                    {
                                        if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 == null)
                                        {
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = new MVCViewTableCell(null) {
                                                Controller = this,
                                                Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2",
                                                ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2,

                                            };
 
                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                            InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement();
                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable);

                                        }

                                    }
                                        /// <summary>
                                        /// Message table, CSS class ErrorPageMessageTable, with
                                        /// five single-cell rows appended in call order: the Sorry
                                        /// line, the results heading, the MaxResults sentence, the
                                        /// advice and the closing thanks.
                                        /// </summary>
                                        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement()
                                        {
                                            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable == null)
                                            {
                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = new MVCViewTable(null) {
                                                    Controller = this,
                                                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable",
                                                    CssClass="ErrorPageMessageTable",
                                                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2,

                                                };
 
                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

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
                                            /// <summary>
                                            /// First message row, holding the cell with the Sorry
                                            /// span.
                                            /// </summary>
                                            public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element()
                                            {
                                                if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 == null)
                                                {
                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = new MVCViewTableRow(null) {
                                                        Controller = this,
                                                        Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1",
                                                        ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,

                                                    };

                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();

                                                    InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element();
                                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1);
                                                }

                                            }

                                                /// <summary>
                                                /// Cell with CSS class ErroPageTitle1 around the
                                                /// Sorry span.
                                                /// </summary>
                                                public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element()
                                                {
                                                    if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 == null)
                                                    {
                                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                                                            Controller = this,
                                                            Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1",
                                                            CssClass="ErroPageTitle1",
                                                            ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1,

                                                        };
 
                                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                                        InitializeSorryGenElement();
                                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_spnSorryGen);

                                                    }

                                                }
                                                    /// <summary>
                                                    /// Builds the span with the constant text "Sorry,".
                                                    /// HelpText, Title and Text share one wrapper, and
                                                    /// the sentence-values block acts as described for
                                                    /// the title span.
                                                    /// </summary>
                                                    public virtual void InitializeSorryGenElement()
                                                    {
                                                        if (_spnSorryGen == null)
                                                        {
                                                            var spnSorryGenStringValue = new StringValueWrapper("Sorry,");

                                                            _spnSorryGen = new MVCViewSpan("CommonLibrary.Logging.POTWarningPage.spnSorryGen") {
                                                                Controller = this,
                                                                Id = "spnSorryGen",
                                                                ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1,
                                                                HelpText = spnSorryGenStringValue,
                                                                Title = spnSorryGenStringValue,
                                                                Text = spnSorryGenStringValue,

                                                            };
                                                            if(_spnSorryGen.Text is StringFormatValueWrapper)
                                                            {
                                                                var sentenceValuesList = new List<object>();
                                                                StringFormatValueWrapper sentenceValueswrapper = _spnSorryGen.Text as StringFormatValueWrapper;
                                                                foreach(IValueWrapper<string> value in sentenceValueswrapper.Values)
                                                                {
                                                                    sentenceValuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>("",value.HasValue? value.Value:""));
                                                                }
                                                                _spnSorryGen.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                                                            }



                                                        }

                                                    }


                                                /// <summary>
                                                /// Second message row, holding the results heading
                                                /// cell.
                                                /// </summary>
                                                public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element()
                                                {
                                                    if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 == null)
                                                    {
                                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = new MVCViewTableRow(null) {
                                                            Controller = this,
                                                            Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2",
                                                            ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,

                                                        };

                                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();

                                                        InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element();
                                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1);
                                                    }

                                                }

                                                    /// <summary>
                                                    /// Cell with CSS class ErroPageTitle2 around the
                                                    /// results heading span.
                                                    /// </summary>
                                                    public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element()
                                                    {
                                                        if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 == null)
                                                        {
                                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                                                                Controller = this,
                                                                Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1",
                                                                CssClass="ErroPageTitle2",
                                                                ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2,

                                                            };
 
                                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                                            InitializeAccessDeniedGenElement();
                                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements.Add(_spnAccessDeniedGen);

                                                        }

                                                    }
                                                        /// <summary>
                                                        /// Builds the heading span with the constant text
                                                        /// about too many search results. It is built like
                                                        /// the other constant spans, with one shared wrapper
                                                        /// and the same sentence-values rule.
                                                        /// </summary>
                                                        public virtual void InitializeAccessDeniedGenElement()
                                                        {
                                                            if (_spnAccessDeniedGen == null)
                                                            {
                                                                var spnAccessDeniedGenStringValue = new StringValueWrapper("Too much search results returned!");

                                                                _spnAccessDeniedGen = new MVCViewSpan("CommonLibrary.Logging.POTWarningPage.spnAccessDeniedGen") {
                                                                    Controller = this,
                                                                    Id = "spnAccessDeniedGen",
                                                                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1,
                                                                    HelpText = spnAccessDeniedGenStringValue,
                                                                    Title = spnAccessDeniedGenStringValue,
                                                                    Text = spnAccessDeniedGenStringValue,

                                                                };
                                                                if(_spnAccessDeniedGen.Text is StringFormatValueWrapper)
                                                                {
                                                                    var sentenceValuesList = new List<object>();
                                                                    StringFormatValueWrapper sentenceValueswrapper = _spnAccessDeniedGen.Text as StringFormatValueWrapper;
                                                                    foreach(IValueWrapper<string> value in sentenceValueswrapper.Values)
                                                                    {
                                                                        sentenceValuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>("",value.HasValue? value.Value:""));
                                                                    }
                                                                    _spnAccessDeniedGen.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                                                                }



                                                            }

                                                        }


                                                    /// <summary>
                                                    /// Third message row; its cell holds the only text
                                                    /// bound to the model.
                                                    /// </summary>
                                                    public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element()
                                                    {
                                                        if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 == null)
                                                        {
                                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = new MVCViewTableRow(null) {
                                                                Controller = this,
                                                                Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3",
                                                                ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,

                                                            };

                                                            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();

                                                            InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element();
                                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1);
                                                        }

                                                    }

                                                        /// <summary>
                                                        /// Cell with CSS class ErroPageMessage around the
                                                        /// MaxResults sentence; the fourth and fifth rows
                                                        /// reuse this class.
                                                        /// </summary>
                                                        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element()
                                                        {
                                                            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 == null)
                                                            {
                                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = new MVCViewTableCell(null) {
                                                                    Controller = this,
                                                                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell1",
                                                                    CssClass="ErroPageMessage",
                                                                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3,

                                                                };
 
                                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                                                InitializeYouDontHavePermissionsToAccessGenElement();
                                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements.Add(_spnYouDontHavePermissionsToAccessGen);

                                                            }

                                                        }
                                                            /// <summary>
                                                            /// Builds the sentence that inserts Model.MaxResults
                                                            /// into "You cannot search more that {0} results". It
                                                            /// dereferences Model and Model.MaxResults, so it
                                                            /// must run after the model is created and loaded.
                                                            /// IndexInternal keeps that order by calling
                                                            /// InitModel before InitializeElements.
                                                            /// </summary>
                                                            public virtual void InitializeYouDontHavePermissionsToAccessGenElement()
                                                            {
                                                                if (_spnYouDontHavePermissionsToAccessGen == null)
                                                                {
                                                                    // HelpText and Title share this format wrapper,
                                                                    // while Text below gets a second wrapper built the
                                                                    // same way. For this span, Text is therefore a
                                                                    // different instance from HelpText and Title.
                                                                    var spnYouDontHavePermissionsToAccessGenStringValue = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("You cannot search more that {0} results"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.MaxResults })};

                                                                    _spnYouDontHavePermissionsToAccessGen = new MVCViewSpan("CommonLibrary.Logging.POTWarningPage.spnYouDontHavePermissionsToAccessGen") {
                                                                        Controller = this,
                                                                        Id = "spnYouDontHavePermissionsToAccessGen",
                                                                        ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1,
                                                                        HelpText = spnYouDontHavePermissionsToAccessGenStringValue,
                                                                        Title = spnYouDontHavePermissionsToAccessGenStringValue,
                                                                        Text = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("You cannot search more that {0} results"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.MaxResults })},

                                                                    };
                                                                    // Text was set to a StringFormatValueWrapper just
                                                                    // above, so this branch is expected to run for this
                                                                    // span.
                                                                    if(_spnYouDontHavePermissionsToAccessGen.Text is StringFormatValueWrapper)
                                                                    {
                                                                        // Instead of walking the format values, this builds
                                                                        // the single pair directly from Model.MaxResults,
                                                                        // calling ToString on its value. For example,
                                                                        // MaxResults holding 500 yields [("", "500")], and
                                                                        // an unset MaxResults yields [("", "")].
                                                                        var sentenceValuesList = new List<object>() { new System.Collections.Generic.KeyValuePair<string, string>("",Model.MaxResults.HasValue? Model.MaxResults.Value.ToString():"") };
                                                                        _spnYouDontHavePermissionsToAccessGen.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                                                                    }



                                                                }

                                                            }


                                                        /// <summary>
                                                        /// Fourth message row, holding the advice cell.
                                                        /// </summary>
                                                        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element()
                                                        {
                                                            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 == null)
                                                            {
                                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = new MVCViewTableRow(null) {
                                                                    Controller = this,
                                                                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4",
                                                                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,

                                                                };

                                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection();

                                                                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element();
                                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1);
                                                            }

                                                        }

                                                            /// <summary>
                                                            /// Advice cell with CSS class ErroPageMessage.
                                                            /// </summary>
                                                            public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element()
                                                            {
                                                                if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 == null)
                                                                {
                                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = new MVCViewTableCell(null) {
                                                                        Controller = this,
                                                                        Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4_tdCell1",
                                                                        CssClass="ErroPageMessage",
                                                                        ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4,

                                                                    };
 
                                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                                                    InitializePleaseContactTheUserResponsiblGenElement();
                                                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_spnPleaseContactTheUserResponsiblGen);

                                                                }

                                                            }
                                                                /// <summary>
                                                                /// Builds the advice span with a constant sentence
                                                                /// asking the user to close the window and narrow the
                                                                /// search criteria. HelpText, Title and Text share
                                                                /// one wrapper.
                                                                /// </summary>
                                                                public virtual void InitializePleaseContactTheUserResponsiblGenElement()
                                                                {
                                                                    if (_spnPleaseContactTheUserResponsiblGen == null)
                                                                    {
                                                                        var spnPleaseContactTheUserResponsiblGenStringValue = new StringValueWrapper("Please close this window and refine and enhance your search criteria in order to reduce the search scope.");

                                                                        _spnPleaseContactTheUserResponsiblGen = new MVCViewSpan("CommonLibrary.Logging.POTWarningPage.spnPleaseContactTheUserResponsiblGen") {
                                                                            Controller = this,
                                                                            Id = "spnPleaseContactTheUserResponsiblGen",
                                                                            ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1,
                                                                            HelpText = spnPleaseContactTheUserResponsiblGenStringValue,
                                                                            Title = spnPleaseContactTheUserResponsiblGenStringValue,
                                                                            Text = spnPleaseContactTheUserResponsiblGenStringValue,

                                                                        };
                                                                        if(_spnPleaseContactTheUserResponsiblGen.Text is StringFormatValueWrapper)
                                                                        {
                                                                            var sentenceValuesList = new List<object>();
                                                                            StringFormatValueWrapper sentenceValueswrapper = _spnPleaseContactTheUserResponsiblGen.Text as StringFormatValueWrapper;
                                                                            foreach(IValueWrapper<string> value in sentenceValueswrapper.Values)
                                                                            {
                                                                                sentenceValuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>("",value.HasValue? value.Value:""));
                                                                            }
                                                                            _spnPleaseContactTheUserResponsiblGen.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                                                                        }



                                                                    }

                                                                }


                                                        /// <summary>
                                                        /// Fifth and last message row.
                                                        /// </summary>
                                                        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element()
                                                        {
                                                            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 == null)
                                                            {
                                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = new MVCViewTableRow(null) {
                                                                    Controller = this,
                                                                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5",
                                                                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,

                                                                };

                                                                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells = new MVCViewTableCellCollection();

                                                                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element();
                                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1);
                                                            }

                                                        }

                                                            /// <summary>
                                                            /// Closing cell with CSS class ErroPageMessage.
                                                            /// </summary>
                                                            public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element()
                                                            {
                                                                if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 == null)
                                                                {
                                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 = new MVCViewTableCell(null) {
                                                                        Controller = this,
                                                                        Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5_tdCell1",
                                                                        CssClass="ErroPageMessage",
                                                                        ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5,

                                                                    };
 
                                                                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                                                    InitializeThankYouElement();
                                                                        _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.ChildElements.Add(_spnThankYou);

                                                                }

                                                            }
                                                                /// <summary>
                                                                /// Builds the closing span with the constant text
                                                                /// "Thank you!", with the same wrapper sharing and
                                                                /// sentence-values handling as the other constant
                                                                /// spans.
                                                                /// </summary>
                                                                public virtual void InitializeThankYouElement()
                                                                {
                                                                    if (_spnThankYou == null)
                                                                    {
                                                                        var spnThankYouStringValue = new StringValueWrapper("Thank you!");

                                                                        _spnThankYou = new MVCViewSpan("CommonLibrary.Logging.POTWarningPage.spnThankYou") {
                                                                            Controller = this,
                                                                            Id = "spnThankYou",
                                                                            ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1,
                                                                            HelpText = spnThankYouStringValue,
                                                                            Title = spnThankYouStringValue,
                                                                            Text = spnThankYouStringValue,

                                                                        };
                                                                        if(_spnThankYou.Text is StringFormatValueWrapper)
                                                                        {
                                                                            var sentenceValuesList = new List<object>();
                                                                            StringFormatValueWrapper sentenceValueswrapper = _spnThankYou.Text as StringFormatValueWrapper;
                                                                            foreach(IValueWrapper<string> value in sentenceValueswrapper.Values)
                                                                            {
                                                                                sentenceValuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>("",value.HasValue? value.Value:""));
                                                                            }
                                                                            _spnThankYou.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                                                                        }



                                                                    }

                                                                }



        #endregion // End of MainForm section

        /// <summary>
        /// Builds all page elements. IndexInternal, CloseInternal and the non-Ajax failure paths of
        /// both actions call it before returning the view.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are initialized first, then this page's form tree.
            base.InitializeElements();
            InitializeMainFormElement();
        
            // This hook runs last, so it sees the complete tree and can adjust any node in it.
            OnAfterInitializeElements();
        }

   

  

        //override this function to provide your own test values
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            // Returns null for every key and element. The perspective is read into a local, but no
            // branch here depends on it.
            IValueWrapper<string> val = null;

            POTWarningPagePerspectiveEnum currentPerspective = Model.CurrentPerspective;
        
            return val;
        }

        //override this function to provide your own test values
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            // Returns null for every key; only an override supplies help text.
            IValueWrapper<string> helptext = null;

            POTWarningPagePerspectiveEnum currentPerspective = Model.CurrentPerspective;
        
            return helptext;
        }

        //override this function to provide your own test values
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            // Returns null for every key; only an override supplies a tooltip.
            IValueWrapper<string> tooltip = null;

            POTWarningPagePerspectiveEnum currentPerspective = Model.CurrentPerspective;
        
            return tooltip;
        }

        //clean all but the model, which is also not instanciated here
        protected virtual void CleanElements()
        {
            // Setting every element field to null makes the next InitializeElements build a fresh
            // tree, because each builder creates its node only when its field is null. The form
            // stored in ViewData is not touched here; it is replaced when
            // InitializeMainFormElement next builds a form.
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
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
            _spnAccessDeniedGen = null;
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = null;
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = null;
            _spnYouDontHavePermissionsToAccessGen = null;
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = null;
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = null;
            _spnPleaseContactTheUserResponsiblGen = null;
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = null;
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 = null;
            _spnThankYou = null;
        }

        /// <summary>
        /// SetModelDefaultValues
        /// </summary>
        protected override void SetModelDefaultValues()
        {
       
        }

        /// <summary>
        /// InitializeModelAttributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Receives posted form data for the main form. It reads nothing, so the model stays as it
        /// is unless a subclass overrides this method.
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




        #region Controller actions



        /// <summary>
        /// Model factory for the base class: an Index-initialized model with the current
        /// perspective, the same construction Index performs itself.
        /// </summary>
        protected override POTWarningPageModel CreateModel()
        {
               return new POTWarningPageModel(POTWarningPageInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Execute Index action
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage enabled, each Index request starts from a fresh model. The
            // instantiation hooks bracket the constructor, then attributes are initialized and
            // defaults applied, in that order.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new POTWarningPageModel(POTWarningPageInitActionEnum.Index, _currentPerspective);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // EmptyResult stays the answer for Ajax requests that fail the credit or before-action
            // checks, because only non-Ajax requests render the view on failure.
            ActionResult result = new EmptyResult();

            // Credit check keyed by "POTWarningPage.Index"; when it fails, the
            // insufficient-credits message is added and the action itself does not run.
            if(HasCreditsToPerformAction("POTWarningPage.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    // The after meta-action runs once IndexInternal returns, whatever it returned.
                    // Credits are recorded only when IsActionSuccesful reports success.
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if(IsActionSuccesful())
                    {
                        // The credit key is ScreenCode plus ".POTWarningPage.Index", giving
                        // CommonLibrary.Logging.POTWarningPage.POTWarningPage.Index.
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".POTWarningPage.Index", "POTWarningPage", "CommonLibrary");
                    }
                }
                else
                {
                    // The before-action check failed: a message is queued, and a normal request
                    // still gets the page rendered from the current model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Not enough credits: a message is queued, and for a normal request the page is
                // rendered without running IndexInternal or InitModel.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Core of Index: load the model, stop with an empty result when a redirect is in progress,
        /// otherwise build elements and view actions and render the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // If InitModel has started a redirect, no elements are built and an EmptyResult is
            // returned at once.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is rendered without building the
            // element tree or view actions here.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link to Index with the perspective as query value. For the Default
        /// perspective the result is "Logging/POTWarningPage/Index?Perspective=Default", since
        /// AppendFormat formats the enum value by its name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("Logging/POTWarningPage/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// Only a model initialized by Index gets a link; a null model or any other init action
        /// yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            String result = null;
            if (Model != null)
            {
                if ((Model.InitAction == POTWarningPageInitActionEnum.Index))
                {
                    result = GetIndexHyperLink();
                }
            }
            return result;
        }

        /// <summary>
        /// Page id: the fixed id is returned when there is no model or when the perspective is
        /// Default; a model with any other perspective gets null.
        /// </summary>
        protected override string GetPageId()
        {
            String result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == POTWarningPagePerspectiveEnum.Default)
                {
                    result = "77001083";
                }
            }
            else
            {
                result = "77001083";
            }
            return result;
        }

        /// <summary>
        /// Package id: unlike GetPageId, a null model yields null here; only a model with the
        /// Default perspective gets the fixed id with the "logging." prefix.
        /// </summary>
        protected override string GetPackageId()
        {
            String result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == POTWarningPagePerspectiveEnum.Default)
                {
                    result = "logging.77001083";
                }
            }
            return result;
        }


              
        /// <summary>
        /// Execute Close action
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Close()
        {
            // Same wrapper as Index, but no model is created here: Close works with whatever Model
            // the controller already holds.
            ActionResult result = new EmptyResult();

            // The key "POTWarningPage.Close" matches the one passed to
            // GetServiceActionConfiguration for the Close button.
            if(HasCreditsToPerformAction("POTWarningPage.Close"))
            {
                if(ExecuteBeforeActionMetaAction("Close"))
                {
                    result = CloseInternal();
                    ExecuteAfterActionMetaAction("Close");
                    if(IsActionSuccesful())
                    {
                        // The credit key resolves to
                        // CommonLibrary.Logging.POTWarningPage.POTWarningPage.Close.
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".POTWarningPage.Close", "POTWarningPage", "CommonLibrary");
                    }
                }
                else
                {
                    // The before-action check failed: an Ajax request gets an EmptyResult, and a
                    // normal one gets the page re-rendered.
                    AddExecuteBeforeActionFailedMessage("Close");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and renders the page. Unlike IndexInternal, it
        /// does not call InitModel and has no redirect check.
        /// </summary>
        protected virtual ActionResult CloseInternal()
        {
                  this.InitializeElements();
                    InitializeViewActions();
            return View(ViewName, Model);
        }


        #endregion // End of controller actions

        #region Initialize Model
        /// <summary>
        /// Initializes the model using the web services for the collections that define it
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // its current values, including CurrentPageName.
            if(!AvoidCallingInitTransaction)
            {

                InitPOTWarningPageModelResponseMessage resp = null;
                // The using block disposes the client once the call returns or throws; only the
                // response object is kept for FillModel.
                using (LoggingServiceClient client = new LoggingServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage lets a subclass add fields before the call is
                    // made.
                    var req = new InitPOTWarningPageModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitPOTWarningPageModel(req);                
                }

                // FillModel runs after the client is disposed, and the page name is set afterwards
                // from the screen label for ScreenCode.
                FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"POTWarningPage"));
           
            }
        }

        /// <summary>
        /// Copies service results into the model. OnAfterFillModel runs last, so it sees the filled
        /// values.
        /// </summary>
        protected virtual void FillModel(InitPOTWarningPageModelResponseMessage resp)
        {

            // A null MaxResults in the response leaves Model.MaxResults untouched, so the message
            // span shows whatever value the model already had, or empty text if it had none.
            if (resp.MaxResults != null)
            {
                Model.MaxResults.Value = resp.MaxResults;
                // Value and OriginalValue are set equal, so right after loading the field holds
                // the loaded value in both.
                Model.MaxResults.OriginalValue = Model.MaxResults.Value;
            }



            OnAfterFillModel();
        }

        /// <summary>
        /// Empty hook: by default the request carries only the user context given to its
        /// constructor.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitPOTWarningPageModelRequestMessage req)
        {
        }
        #endregion // End of Initialize model
    }
}
