/*
 * Builds and serves an issue-report form. The form has a title, a help line, and a fieldset with
 * title and detail inputs. It also has three hidden fields that client scripts fill from the
 * window that opened the page, plus Cancel and Submit buttons. InitializeElements starts at the
 * root form, and each Initialize…Element method creates its element only while its field is null,
 * points ParentElement at the already built parent, then builds and adds its children, so the
 * element fields are shared lazily filled state that CleanElements resets. Index loads the model
 * through the logging service and renders the view. SendReport binds the post, validates, checks
 * credits and runs the before and after meta actions around SendReportInternal.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Web;

    using System.Web.Mvc;
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.Helpers;

    using Fenlalio.CommonLibrary.MvcBase.Logging.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;

    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// This Controller holds the UI logic for the 'Submit Report' screen.
    /// </summary>
    public abstract class SendReportControllerGenerated : AlneDexMVCControllerBase<SendReportModel>
    {
        /// <summary>
        /// Area name.
        /// </summary>
        private const string AREA_NAME = "Logging";

        /// <summary>
        /// Controller name.
        /// </summary>
        private const string CONTROLLER_NAME = "SendReport";

        /// <summary>
        /// View name.
        /// </summary>
        private const string VIEW_NAME = "SendReport";

        /// <summary>
        /// Current perspective.
        /// </summary>
        private SendReportPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// The 'frmMainForm' element.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// The 'frmMainForm_tblTitleTable' element.
        /// </summary>
        protected MVCViewTable _frmMainFormTblTitleTable;

        /// <summary>
        /// The 'frmMainForm_tblTitleTable_trRow1' element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTitleTableTrRow1;

        /// <summary>
        /// The 'frmMainForm_tblTitleTable_trRow1_tdCell1' element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTitleTableTrRow1TdCell1;

        /// <summary>
        /// The 'lblIssueReportGen' element.
        /// </summary>
        protected MVCViewLabel _lblIssueReportGen;

        /// <summary>
        /// The 'frmMainForm_tblTable' element.
        /// </summary>
        protected MVCViewTable _frmMainFormTblTable;

        /// <summary>
        /// The 'frmMainForm_tblTable_trRow2' element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrRow2;

        /// <summary>
        /// The 'frmMainForm_tblTable_trRow2_tdCell1' element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrRow2TdCell1;

        /// <summary>
        /// The 'frmMainForm_tblTable_trRow2_tdCell1_imgImage' element.
        /// </summary>
        protected MVCViewImage _frmMainFormTblTableTrRow2TdCell1ImgImage;

        /// <summary>
        /// The 'lblHelpUsToImproveFullfillTheFormGen' element.
        /// </summary>
        protected MVCViewLabel _lblHelpUsToImproveFullfillTheFormGen;

        /// <summary>
        /// The 'frmMainForm_tblTable_trRow3' element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrRow3;

        /// <summary>
        /// The 'frmMainForm_tblTable_trRow3_tdCell1' element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrRow3TdCell1;

        /// <summary>
        /// The 'fdsIssueP2Gen' element.
        /// </summary>
        protected MVCViewFieldSet _fdsIssueP2Gen;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable' element.
        /// </summary>
        protected MVCViewTable _fdsIssueP2GenTblTable;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trRow1' element.
        /// </summary>
        protected MVCViewTableRow _fdsIssueP2GenTblTableTrRow1;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trRow1_tdCell1' element.
        /// </summary>
        protected MVCViewTableCell _fdsIssueP2GenTblTableTrRow1TdCell1;

        /// <summary>
        /// The 'lblTitleGen' element.
        /// </summary>
        protected MVCViewLabel _lblTitleGen;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trRow1_tdCell2' element.
        /// </summary>
        protected MVCViewTableCell _fdsIssueP2GenTblTableTrRow1TdCell2;

        /// <summary>
        /// The 'txtTitle1Gen' element.
        /// </summary>
        protected MVCViewTextBox _txtTitle1Gen;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trRow2' element.
        /// </summary>
        protected MVCViewTableRow _fdsIssueP2GenTblTableTrRow2;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trRow2_tdCell1' element.
        /// </summary>
        protected MVCViewTableCell _fdsIssueP2GenTblTableTrRow2TdCell1;

        /// <summary>
        /// The 'lblDetailGen' element.
        /// </summary>
        protected MVCViewLabel _lblDetailGen;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trRow2_tdCell2' element.
        /// </summary>
        protected MVCViewTableCell _fdsIssueP2GenTblTableTrRow2TdCell2;

        /// <summary>
        /// The 'txaDetail1Gen' element.
        /// </summary>
        protected MVCViewTextArea _txaDetail1Gen;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow3' element.
        /// </summary>
        protected MVCViewTableRow _fdsIssueP2GenTblTableTrrow3;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow3_tdcell1' element.
        /// </summary>
        protected MVCViewTableCell _fdsIssueP2GenTblTableTrrow3Tdcell1;

        /// <summary>
        /// The 'hdnStackTrace' element.
        /// </summary>
        protected MVCViewHidden _hdnStackTrace;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow3_tdcell1_scrscript1' element.
        /// </summary>
        protected MVCViewScript _fdsIssueP2GenTblTableTrrow3Tdcell1Scrscript1;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow4' element.
        /// </summary>
        protected MVCViewTableRow _fdsIssueP2GenTblTableTrrow4;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow4_tdcell1' element.
        /// </summary>
        protected MVCViewTableCell _fdsIssueP2GenTblTableTrrow4Tdcell1;

        /// <summary>
        /// The 'hdnPageId' element.
        /// </summary>
        protected MVCViewHidden _hdnPageId;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow4_tdcell1_scrscript1' element.
        /// </summary>
        protected MVCViewScript _fdsIssueP2GenTblTableTrrow4Tdcell1Scrscript1;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow5' element.
        /// </summary>
        protected MVCViewTableRow _fdsIssueP2GenTblTableTrrow5;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow5_tdcell1' element.
        /// </summary>
        protected MVCViewTableCell _fdsIssueP2GenTblTableTrrow5Tdcell1;

        /// <summary>
        /// The 'hdnCurrentUrl' element.
        /// </summary>
        protected MVCViewHidden _hdnCurrentUrl;

        /// <summary>
        /// The 'fdsIssueP2Gen_tblTable_trrow5_tdcell1_scrscript1' element.
        /// </summary>
        protected MVCViewScript _fdsIssueP2GenTblTableTrrow5Tdcell1Scrscript1;

        /// <summary>
        /// The 'frmMainForm_tblTable_trRow4' element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrRow4;

        /// <summary>
        /// The 'frmMainForm_tblTable_trRow4_tdCell1' element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrRow4TdCell1;

        /// <summary>
        /// The 'frmMainForm_tblTable_trRow4_tdCell1_divDiv' element.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblTableTrRow4TdCell1DivDiv;

        /// <summary>
        /// The 'btnCancelGen' element.
        /// </summary>
        protected MVCViewButton _btnCancelGen;

        /// <summary>
        /// The 'btnSubmitGen' element.
        /// </summary>
        protected MVCViewButton _btnSubmitGen;

        /// <summary>
        /// Breadcrumb available screen codes.
        /// </summary>
        private List<string> availableScreenCodes;


        /// <summary>
        /// Retrieves the Name of the release of which the
        /// controller class is associated with.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // The same literal is passed as the last argument to CreditViewAction in
                // SendReport and Index, so changing it here alone leaves those credit calls naming
                // the old release.
                return "CommonLibrary";
            }
        }

        /// <summary>
        /// Retrieves the area name for the controller.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // Returns the "Logging" constant. The Submit button's postback trigger reads this
                // property, so an override in a derived controller also changes the area the Ajax
                // post is addressed to.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Retrieves the controller name.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // Also read by the Submit trigger. Together with AreaName and the "SendReport"
                // action name, it tells the post which action method to reach, so a rename must
                // keep these three in step with the real route.
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Retrieves the view name.
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Every View(ViewName, Model) call in SendReport, SendReportInternal, Index and
                // IndexInternal uses this value, so all success and failure paths render the same
                // view.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Retrieves the screen code.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // This code is the prefix of every label, button and fieldset resource code below
                // (ScreenCode + "." + element id) and of the credit keys. For example, SendReport
                // credits "CommonLibrary.Logging.SendReport" + ".SendReport.SendReport". It is
                // also passed to GetScreenLabelSentenceValue when the page name is set.
                return "CommonLibrary.Logging.SendReport";
            }
        }

        /// <summary>
        /// Retrieves the name of the master page to use
        /// for the view.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                // A fixed master page name. It does not vary with perspective or action.
                return "Support";
            }
        }

        /// <summary>
        /// Retrieves all breadcrumb available screen codes.
        /// </summary>
        /// <returns>Breadcrumb available screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call only. Later calls return that same instance,
            // so anything a caller adds stays visible to every later caller on this controller
            // instance. Nothing in this class adds codes, so without outside additions the list is
            // empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Flag that disables the access validation done based
        /// on the user credits and the associated roles.
        /// </summary>
        /// <returns>Flag.</returns>
        protected override bool DisableAccessValidation()
        {
            // Returns true for every action and perspective. The explicit
            // HasCreditsToPerformAction checks in Index and SendReport are separate calls and
            // still run.
            return true;
        }

        /// <summary>
        /// Initializes the value of the '_frmMainForm'.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated calls harmless. A second call in the same controller
            // instance changes nothing and adds no duplicate children, which is why several action
            // branches can call InitializeElements freely. To rebuild the tree, CleanElements must
            // run first.
            if (_frmMainForm == null)
            {
                // The root gets no ParentElement. It is assigned to the field before any child
                // initializer runs, because each child reads this field to set its own
                // ParentElement.
                _frmMainForm =
                    new MVCViewForm()
                    {
                        Controller = this,
                        Id = "frmMainForm"
                    };
                // The collection must exist before the Add calls below. Each child initializer
                // only fills its own field, and the caller adds that field to the collection
                // afterwards.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // Title table first, main table second. The order of the Add calls is the
                    // order of the root's children.
                    InitializeMainFormTitleTableElement();
                    _frmMainForm.ChildElements.Add(_frmMainFormTblTitleTable);
                InitializeMainFormTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblTable);
                // Only the root is published in ViewData, under the key "frmMainForm". All other
                // elements are reachable only through the ChildElements and Cells collections
                // starting here.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTitleTable'.
        /// </summary>
        public virtual void InitializeMainFormTitleTableElement()
        {
            if (_frmMainFormTblTitleTable == null)
            {
                // ParentElement reads _frmMainForm, which is already set when this runs from
                // InitializeMainFormElement. Called on its own before the form exists, this table
                // would get a null parent and keep it, because the null guard stops later
                // rebuilds.
                _frmMainFormTblTitleTable =
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTitleTable",
                        CssClass = "Form",
                        ParentElement = _frmMainForm
                    };
                // Tables keep rows in ChildElements. Rows, unlike tables, cells, divs and
                // fieldsets, keep their children in a separate Cells collection.
                _frmMainFormTblTitleTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeMainFormTitleTableRow1Element();
                    _frmMainFormTblTitleTable.ChildElements.Add(_frmMainFormTblTitleTableTrRow1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTitleTableTrRow1'.
        /// </summary>
        public virtual void InitializeMainFormTitleTableRow1Element()
        {
            // Same guard-then-build pattern as the form. The row's parent is the title table,
            // which its caller has just created.
            if (_frmMainFormTblTitleTableTrRow1 == null)
            {
                _frmMainFormTblTitleTableTrRow1 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTitleTable_trRow1",
                        ParentElement = _frmMainFormTblTitleTable
                    };
                // Rows use MVCViewTableCellCollection for their cells. The cell initializer runs
                // first so that a non-null cell is added.
                _frmMainFormTblTitleTableTrRow1.Cells = new MVCViewTableCellCollection();

                    InitializeMainFormTitleTableRow1Cell1Element();
                    _frmMainFormTblTitleTableTrRow1.Cells.Add(_frmMainFormTblTitleTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTitleTableTrRow1TdCell1'.
        /// </summary>
        public virtual void InitializeMainFormTitleTableRow1Cell1Element()
        {
            // If this cell already exists from an earlier call, the method returns at once. The
            // row initializer then adds the existing instance.
            if (_frmMainFormTblTitleTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblTitleTableTrRow1TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTitleTable_trRow1_tdCell1",
                        ParentElement = _frmMainFormTblTitleTableTrRow1
                    };
                _frmMainFormTblTitleTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeIssueReportGenElement();
                    _frmMainFormTblTitleTableTrRow1TdCell1.ChildElements.Add(_lblIssueReportGen);
            }
        }
        /// <summary>
        /// Initializes the value of the '_lblIssueReportGen'.
        /// </summary>
        public virtual void InitializeIssueReportGenElement()
        {
            if (_lblIssueReportGen == null)
            {
                // The constructor argument is the element's resource code, ScreenCode plus "."
                // plus the Id. New labels here keep that shape.
                _lblIssueReportGen =
                    new MVCViewLabel("CommonLibrary.Logging.SendReport.lblIssueReportGen")
                    {
                        Controller = this,
                        Id = "lblIssueReportGen",
                        CssClass = "PageTitle",
                        ParentElement = _frmMainFormTblTitleTableTrRow1TdCell1
                    };

                // One wrapper instance is shared as help text, title and visible text, so all
                // three show the same fixed English words.
                IValueWrapper<string> issueReportGenText =
                    new StringValueWrapper("Issue Report");

                                _lblIssueReportGen.HelpText = issueReportGenText;
                                _lblIssueReportGen.Title = issueReportGenText;
                                _lblIssueReportGen.Text = issueReportGenText;

                // Runs only when Text holds a StringFormatValueWrapper. For each entry in Values
                // it adds an object with an empty sentenceValueCode and the entry's text, or an
                // empty string when HasValue is false. For example, values "A" and an unset one
                // give two entries, with sentenceValue "A" and "". The list is then serialized
                // into the data-sentencevalues attribute.
                if (_lblIssueReportGen.Text is StringFormatValueWrapper)
                {
                    List<object> issueReportGenWords = new List<object>();
                    StringFormatValueWrapper issueReportGenFormatValue =
                        _lblIssueReportGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in issueReportGenFormatValue.Values)
                        {
                            issueReportGenWords.Add(new
                            {
                                sentenceValueCode = string.Empty,
                                sentenceValue = value.HasValue ? value.Value : string.Empty
                            });
                        }

                     // The attribute is written only inside the branch, so labels whose Text is a
                     // plain wrapper get no data-sentencevalues attribute at all.
                     _lblIssueReportGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(issueReportGenWords);
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTable'.
        /// </summary>
        public virtual void InitializeMainFormTableElement()
        {
            // The main table gets three rows: the help row, the row holding the fieldset, and the
            // button row, added in that order.
            if (_frmMainFormTblTable == null)
            {
                _frmMainFormTblTable =
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable",
                        CssClass = "Form",
                        ParentElement = _frmMainForm
                    };
                _frmMainFormTblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // Each row initializer finishes building its cells before the row is added, so
                    // the table only ever receives fully built rows.
                    InitializeMainFormTableRow2Element();
                    _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrRow2);

                    InitializeMainFormTableRow3Element();
                    _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrRow3);

                    InitializeMainFormTableRow4Element();
                    _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrRow4);
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTableTrRow2'.
        /// </summary>
        public virtual void InitializeMainFormTableRow2Element()
        {
            // The parent is the main table, set by InitializeMainFormTableElement just before this
            // call.
            if (_frmMainFormTblTableTrRow2 == null)
            {
                _frmMainFormTblTableTrRow2 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable_trRow2",
                        ParentElement = _frmMainFormTblTable
                    };
                _frmMainFormTblTableTrRow2.Cells = new MVCViewTableCellCollection();

                    InitializeMainFormTableRow2Cell1Element();
                    _frmMainFormTblTableTrRow2.Cells.Add(_frmMainFormTblTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTableTrRow2TdCell1'.
        /// </summary>
        public virtual void InitializeMainFormTableRow2Cell1Element()
        {
            if (_frmMainFormTblTableTrRow2TdCell1 == null)
            {
                // This cell uses the "Field" CSS class. It holds the help icon and then the help
                // text label, in that order.
                _frmMainFormTblTableTrRow2TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable_trRow2_tdCell1",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblTableTrRow2
                    };
                _frmMainFormTblTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The image is built and added before the label, so it comes first in the
                    // cell's children.
                    InitializeMainFormTableRow2Cell1ImageElement();
                    _frmMainFormTblTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblTableTrRow2TdCell1ImgImage);

                    InitializeHelpUsToImproveFullfillTheFormGenElement();
                    _frmMainFormTblTableTrRow2TdCell1.ChildElements.Add(_lblHelpUsToImproveFullfillTheFormGen);
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTableTrRow2TdCell1ImgImage'.
        /// </summary>
        public virtual void InitializeMainFormTableRow2Cell1ImageElement()
        {
            if (_frmMainFormTblTableTrRow2TdCell1ImgImage == null)
            {
                // The relative image path is passed through GenerateContentUrl and wrapped in a
                // fixed string. An image has no children, so no collection is created for it.
                _frmMainFormTblTableTrRow2TdCell1ImgImage =
                    new MVCViewImage()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable_trRow2_tdCell1_imgImage",
                        ParentElement = _frmMainFormTblTableTrRow2TdCell1,
                        Source = new StringValueWrapper(GenerateContentUrl(@"Images\help-icon.gif"))
                    };
            }
        }
        /// <summary>
        /// Initializes the value of the '_lblHelpUsToImproveFullfillTheFormGen'.
        /// </summary>
        public virtual void InitializeHelpUsToImproveFullfillTheFormGenElement()
        {
            if (_lblHelpUsToImproveFullfillTheFormGen == null)
            {
                // Same label pattern as the page title, with the resource code built from
                // ScreenCode and this Id. No CSS class is set here.
                _lblHelpUsToImproveFullfillTheFormGen =
                    new MVCViewLabel("CommonLibrary.Logging.SendReport.lblHelpUsToImproveFullfillTheFormGen")
                    {
                        Controller = this,
                        Id = "lblHelpUsToImproveFullfillTheFormGen",
                        ParentElement = _frmMainFormTblTableTrRow2TdCell1
                    };

                // The long English help sentence is stored once and reused for help text, title
                // and visible text.
                IValueWrapper<string> helpUsToImproveFullfillTheFormGenText =
                    new StringValueWrapper("Help us to improve. Fullfill the form below and let us know what issue have you found. We will try to deal with it as soon as possible.");

                                _lblHelpUsToImproveFullfillTheFormGen.HelpText = helpUsToImproveFullfillTheFormGenText;
                                _lblHelpUsToImproveFullfillTheFormGen.Title = helpUsToImproveFullfillTheFormGenText;
                                _lblHelpUsToImproveFullfillTheFormGen.Text = helpUsToImproveFullfillTheFormGenText;

                // Same sentence-value serialization as the title label. It takes effect only when
                // Text is a StringFormatValueWrapper.
                if (_lblHelpUsToImproveFullfillTheFormGen.Text is StringFormatValueWrapper)
                {
                    List<object> helpUsToImproveFullfillTheFormGenWords = new List<object>();
                    StringFormatValueWrapper helpUsToImproveFullfillTheFormGenFormatValue =
                        _lblHelpUsToImproveFullfillTheFormGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in helpUsToImproveFullfillTheFormGenFormatValue.Values)
                        {
                            helpUsToImproveFullfillTheFormGenWords.Add(new
                            {
                                sentenceValueCode = string.Empty,
                                sentenceValue = value.HasValue ? value.Value : string.Empty
                            });
                        }

                     _lblHelpUsToImproveFullfillTheFormGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(helpUsToImproveFullfillTheFormGenWords);
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTableTrRow3'.
        /// </summary>
        public virtual void InitializeMainFormTableRow3Element()
        {
            // This row holds one cell, which contains the whole issue fieldset.
            if (_frmMainFormTblTableTrRow3 == null)
            {
                _frmMainFormTblTableTrRow3 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable_trRow3",
                        ParentElement = _frmMainFormTblTable
                    };
                _frmMainFormTblTableTrRow3.Cells = new MVCViewTableCellCollection();

                    InitializeMainFormTableRow3Cell1Element();
                    _frmMainFormTblTableTrRow3.Cells.Add(_frmMainFormTblTableTrRow3TdCell1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTableTrRow3TdCell1'.
        /// </summary>
        public virtual void InitializeMainFormTableRow3Cell1Element()
        {
            if (_frmMainFormTblTableTrRow3TdCell1 == null)
            {
                // ColumnSpan 2 lets this single cell span two columns of the main table.
                _frmMainFormTblTableTrRow3TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable_trRow3_tdCell1",
                        ParentElement = _frmMainFormTblTableTrRow3,
                        ColumnSpan = new IntValueWrapper(2)
                    };
                _frmMainFormTblTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The fieldset is built and added before anything else touches the cell's
                    // children.
                    InitializeIssueP2GenElement();
                    _frmMainFormTblTableTrRow3TdCell1.ChildElements.Add(_fdsIssueP2Gen);
                _frmMainFormTblTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2Gen'.
        /// </summary>
        public virtual void InitializeIssueP2GenElement()
        {
            if (_fdsIssueP2Gen == null)
            {
                // Unlike the labels, the fieldset also receives a SentenceCode ending in
                // ".ScreenElementHelpText", a separate resource code for its help text.
                _fdsIssueP2Gen =
                    new MVCViewFieldSet("CommonLibrary.Logging.SendReport.fdsIssueP2Gen")
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen",
                        ParentElement = _frmMainFormTblTableTrRow3TdCell1,
                        SentenceCode = @"CommonLibrary.Logging.SendReport.fdsIssueP2Gen.ScreenElementHelpText"
                    };

                IValueWrapper<string> issueP2GenText =
                    new StringValueWrapper("Issue Information");

                                _fdsIssueP2Gen.HelpText = issueP2GenText;
                                _fdsIssueP2Gen.Title = issueP2GenText;
                                // The fieldset shows its text through Legend, not Text, and no
                                // data-sentencevalues attribute is built for it.
                                _fdsIssueP2Gen.Legend = issueP2GenText;
                // The children collection is created after the texts are assigned and before the
                // inner table is built, so the table can be added at once.
                _fdsIssueP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeIssueP2GenTableElement();
                    _fdsIssueP2Gen.ChildElements.Add(_fdsIssueP2GenTblTable);
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTable'.
        /// </summary>
        public virtual void InitializeIssueP2GenTableElement()
        {
            if (_fdsIssueP2GenTblTable == null)
            {
                // The inner table has five rows: title, detail, and three rows that each pair a
                // hidden input with a script filling that input.
                _fdsIssueP2GenTblTable =
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable",
                        CssClass = "Form",
                        ParentElement = _fdsIssueP2Gen
                    };
                _fdsIssueP2GenTblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The rows are added in this order. The hidden rows come after the visible
                    // inputs.
                    InitializeIssueP2GenTableRow1Element();
                    _fdsIssueP2GenTblTable.ChildElements.Add(_fdsIssueP2GenTblTableTrRow1);

                    InitializeIssueP2GenTableRow2Element();
                    _fdsIssueP2GenTblTable.ChildElements.Add(_fdsIssueP2GenTblTableTrRow2);

                    InitializeIssueP2GenTablerow3Element();
                    _fdsIssueP2GenTblTable.ChildElements.Add(_fdsIssueP2GenTblTableTrrow3);

                    InitializeIssueP2GenTablerow4Element();
                    _fdsIssueP2GenTblTable.ChildElements.Add(_fdsIssueP2GenTblTableTrrow4);

                    InitializeIssueP2GenTablerow5Element();
                    _fdsIssueP2GenTblTable.ChildElements.Add(_fdsIssueP2GenTblTableTrrow5);
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrRow1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTableRow1Element()
        {
            if (_fdsIssueP2GenTblTableTrRow1 == null)
            {
                // The title row holds two cells: the label cell first, then the input cell.
                _fdsIssueP2GenTblTableTrRow1 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trRow1",
                        ParentElement = _fdsIssueP2GenTblTable
                    };
                _fdsIssueP2GenTblTableTrRow1.Cells = new MVCViewTableCellCollection();

                    // The label cell is built before the input cell. The text box initializer
                    // reads _lblTitleGen for AssociatedLabel, so this order makes that field
                    // non-null when reached through the row.
                    InitializeIssueP2GenTableRow1Cell1Element();
                    _fdsIssueP2GenTblTableTrRow1.Cells.Add(_fdsIssueP2GenTblTableTrRow1TdCell1);

                    InitializeIssueP2GenTableRow1Cell2Element();
                    _fdsIssueP2GenTblTableTrRow1.Cells.Add(_fdsIssueP2GenTblTableTrRow1TdCell2);
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrRow1TdCell1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTableRow1Cell1Element()
        {
            if (_fdsIssueP2GenTblTableTrRow1TdCell1 == null)
            {
                // The "Label" CSS class marks the left cell. The right input cell gets no class.
                _fdsIssueP2GenTblTableTrRow1TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = _fdsIssueP2GenTblTableTrRow1
                    };
                _fdsIssueP2GenTblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeTitleGenElement();
                    _fdsIssueP2GenTblTableTrRow1TdCell1.ChildElements.Add(_lblTitleGen);
            }
        }
        /// <summary>
        /// Initializes the value of the '_lblTitleGen'.
        /// </summary>
        public virtual void InitializeTitleGenElement()
        {
            if (_lblTitleGen == null)
            {
                // AssociatedElementId "txtTitle1Gen" equals the Id given to the text box, linking
                // the label to the input. The text box links back through AssociatedLabel.
                _lblTitleGen =
                    new MVCViewLabel("CommonLibrary.Logging.SendReport.lblTitleGen")
                    {
                        Controller = this,
                        Id = "lblTitleGen",
                        ParentElement = _fdsIssueP2GenTblTableTrRow1TdCell1,
                        AssociatedElementId = "txtTitle1Gen"
                    };

                IValueWrapper<string> titleGenText =
                    new StringValueWrapper("Title :");

                                _lblTitleGen.HelpText = titleGenText;
                                _lblTitleGen.Title = titleGenText;
                                _lblTitleGen.Text = titleGenText;

                // Same sentence-value block as the other labels.
                if (_lblTitleGen.Text is StringFormatValueWrapper)
                {
                    List<object> titleGenWords = new List<object>();
                    StringFormatValueWrapper titleGenFormatValue =
                        _lblTitleGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in titleGenFormatValue.Values)
                        {
                            titleGenWords.Add(new
                            {
                                sentenceValueCode = string.Empty,
                                sentenceValue = value.HasValue ? value.Value : string.Empty
                            });
                        }

                     _lblTitleGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(titleGenWords);
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrRow1TdCell2'.
        /// </summary>
        public virtual void InitializeIssueP2GenTableRow1Cell2Element()
        {
            if (_fdsIssueP2GenTblTableTrRow1TdCell2 == null)
            {
                // The parent is the title row, so this cell sits beside the label cell.
                _fdsIssueP2GenTblTableTrRow1TdCell2 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trRow1_tdCell2",
                        ParentElement = _fdsIssueP2GenTblTableTrRow1
                    };
                _fdsIssueP2GenTblTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeTitle1GenElement();
                    _fdsIssueP2GenTblTableTrRow1TdCell2.ChildElements.Add(_txtTitle1Gen);
            }
        }
        /// <summary>
        /// Initializes the value of the '_txtTitle1Gen'.
        /// </summary>
        public virtual void InitializeTitle1GenElement()
        {
            if (_txtTitle1Gen == null)
            {
                // An empty wrapper serves as the input's help text and title, so the text box
                // shows no tooltip text of its own.
                IValueWrapper<string> title1GenText =
                    new StringValueWrapper("");

                _txtTitle1Gen =
                    new MVCViewTextBox("CommonLibrary.Logging.SendReport.txtTitle1Gen")
                    {
                        Controller = this,
                        Id = "txtTitle1Gen",
                        Name = "txtTitle1Gen",
                        ValueNode = () =>
                        {
                            // ValueNode is a delegate, so Model.Title is read each time it is
                            // invoked. It therefore follows the Model current at that moment, not
                            // the one present when the element was built.
                            return Model.Title;
                        },
                        Width = new Unit("300px"),
                        ParentElement = _fdsIssueP2GenTblTableTrRow1TdCell2,
                        HelpText = title1GenText,
                        Title = title1GenText
                    };

                                // Value is assigned once, at build time, from whatever Model.Title
                                // holds then. If Model changes later without CleanElements, Value
                                // keeps the old reading while ValueNode reads the new one.
                                _txtTitle1Gen.Value = Model.Title;
                // Set after construction, from the label built earlier in the same row. If this
                // initializer is called on its own before the label's, AssociatedLabel gets null.
                _txtTitle1Gen.AssociatedLabel = _lblTitleGen;
                // The identifier is attached only when Title exists and IsEnabled is true; a null
                // or disabled Title keeps its old NodeId. The identifier's Name equals the input's
                // Name "txtTitle1Gen", and its Label and SentenceCode repeat the label's text and
                // resource code.
                if (!object.ReferenceEquals(Model.Title, null) && Model.Title.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier =
                        new MVCViewElementNodeIdentifier(Model.Title);
                            identifier.Name = "txtTitle1Gen";
                            identifier.Label =
                                new StringValueWrapper("Title :");
                            identifier.SentenceCode =
                                new StringValueWrapper("CommonLibrary.Logging.SendReport.lblTitleGen");
                    Model.Title.NodeId = identifier;
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrRow2'.
        /// </summary>
        public virtual void InitializeIssueP2GenTableRow2Element()
        {
            if (_fdsIssueP2GenTblTableTrRow2 == null)
            {
                // The detail row has the same two-cell layout as the title row: label cell, then
                // input cell.
                _fdsIssueP2GenTblTableTrRow2 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trRow2",
                        ParentElement = _fdsIssueP2GenTblTable
                    };
                _fdsIssueP2GenTblTableTrRow2.Cells = new MVCViewTableCellCollection();

                    InitializeIssueP2GenTableRow2Cell1Element();
                    _fdsIssueP2GenTblTableTrRow2.Cells.Add(_fdsIssueP2GenTblTableTrRow2TdCell1);

                    InitializeIssueP2GenTableRow2Cell2Element();
                    _fdsIssueP2GenTblTableTrRow2.Cells.Add(_fdsIssueP2GenTblTableTrRow2TdCell2);
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrRow2TdCell1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTableRow2Cell1Element()
        {
            if (_fdsIssueP2GenTblTableTrRow2TdCell1 == null)
            {
                _fdsIssueP2GenTblTableTrRow2TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trRow2_tdCell1",
                        CssClass = "Label",
                        ParentElement = _fdsIssueP2GenTblTableTrRow2
                    };
                _fdsIssueP2GenTblTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeDetailGenElement();
                    _fdsIssueP2GenTblTableTrRow2TdCell1.ChildElements.Add(_lblDetailGen);
            }
        }
        /// <summary>
        /// Initializes the value of the '_lblDetailGen'.
        /// </summary>
        public virtual void InitializeDetailGenElement()
        {
            if (_lblDetailGen == null)
            {
                // Points at "txaDetail1Gen", the Id of the text area built for the next cell.
                _lblDetailGen =
                    new MVCViewLabel("CommonLibrary.Logging.SendReport.lblDetailGen")
                    {
                        Controller = this,
                        Id = "lblDetailGen",
                        ParentElement = _fdsIssueP2GenTblTableTrRow2TdCell1,
                        AssociatedElementId = "txaDetail1Gen"
                    };

                IValueWrapper<string> detailGenText =
                    new StringValueWrapper("Detail :");

                                _lblDetailGen.HelpText = detailGenText;
                                _lblDetailGen.Title = detailGenText;
                                _lblDetailGen.Text = detailGenText;

                // Same sentence-value block as the other labels.
                if (_lblDetailGen.Text is StringFormatValueWrapper)
                {
                    List<object> detailGenWords = new List<object>();
                    StringFormatValueWrapper detailGenFormatValue =
                        _lblDetailGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in detailGenFormatValue.Values)
                        {
                            detailGenWords.Add(new
                            {
                                sentenceValueCode = string.Empty,
                                sentenceValue = value.HasValue ? value.Value : string.Empty
                            });
                        }

                     _lblDetailGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(detailGenWords);
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrRow2TdCell2'.
        /// </summary>
        public virtual void InitializeIssueP2GenTableRow2Cell2Element()
        {
            if (_fdsIssueP2GenTblTableTrRow2TdCell2 == null)
            {
                // The parent is the detail row. The text area inside it reads _lblDetailGen, which
                // the previous cell initializer has already set.
                _fdsIssueP2GenTblTableTrRow2TdCell2 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trRow2_tdCell2",
                        ParentElement = _fdsIssueP2GenTblTableTrRow2
                    };
                _fdsIssueP2GenTblTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeDetail1GenElement();
                    _fdsIssueP2GenTblTableTrRow2TdCell2.ChildElements.Add(_txaDetail1Gen);
            }
        }
        /// <summary>
        /// Initializes the value of the '_txaDetail1Gen'.
        /// </summary>
        public virtual void InitializeDetail1GenElement()
        {
            if (_txaDetail1Gen == null)
            {
                IValueWrapper<string> detail1GenText =
                    new StringValueWrapper("");

                // Built like the title text box: an empty help text and title, a 300px width, and
                // a ValueNode delegate that reads Model.Detail when invoked.
                _txaDetail1Gen =
                    new MVCViewTextArea("CommonLibrary.Logging.SendReport.txaDetail1Gen")
                    {
                        Controller = this,
                        Id = "txaDetail1Gen",
                        Name = "txaDetail1Gen",
                        ValueNode = () =>
                        {
                            return Model.Detail;
                        },
                        Width = new Unit("300px"),
                        ParentElement = _fdsIssueP2GenTblTableTrRow2TdCell2,
                        HelpText = detail1GenText,
                        Title = detail1GenText
                    };

                                // A build-time assignment, like the title box. Cols and Rows are
                                // both set to 10 after construction.
                                _txaDetail1Gen.Value = Model.Detail;
                                _txaDetail1Gen.Cols = new ShortValueWrapper(10);
                                _txaDetail1Gen.Rows = new ShortValueWrapper(10);
                _txaDetail1Gen.AssociatedLabel = _lblDetailGen;
                // Same rule as Title: only a non-null, enabled Detail node gets an identifier,
                // named after the text area and carrying the detail label's text and code.
                if (!object.ReferenceEquals(Model.Detail, null) && Model.Detail.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier =
                        new MVCViewElementNodeIdentifier(Model.Detail);
                            identifier.Name = "txaDetail1Gen";
                            identifier.Label =
                                new StringValueWrapper("Detail :");
                            identifier.SentenceCode =
                                new StringValueWrapper("CommonLibrary.Logging.SendReport.lblDetailGen");
                    Model.Detail.NodeId = identifier;
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow3'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow3Element()
        {
            if (_fdsIssueP2GenTblTableTrrow3 == null)
            {
                // This row and the next two follow one pattern: a single cell holding a hidden
                // input and then a script that sets that input on the client.
                _fdsIssueP2GenTblTableTrrow3 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow3",
                        ParentElement = _fdsIssueP2GenTblTable
                    };
                _fdsIssueP2GenTblTableTrrow3.Cells = new MVCViewTableCellCollection();

                    InitializeIssueP2GenTablerow3cell1Element();
                    _fdsIssueP2GenTblTableTrrow3.Cells.Add(_fdsIssueP2GenTblTableTrrow3Tdcell1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow3Tdcell1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow3cell1Element()
        {
            if (_fdsIssueP2GenTblTableTrrow3Tdcell1 == null)
            {
                _fdsIssueP2GenTblTableTrrow3Tdcell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow3_tdcell1",
                        ParentElement = _fdsIssueP2GenTblTableTrrow3
                    };
                _fdsIssueP2GenTblTableTrrow3Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The hidden input is added before its script, so the input comes first among
                    // the cell's children.
                    InitializeStackTraceElement();
                    _fdsIssueP2GenTblTableTrrow3Tdcell1.ChildElements.Add(_hdnStackTrace);

                    InitializeIssueP2GenTablerow3cell1script1Element();
                    _fdsIssueP2GenTblTableTrrow3Tdcell1.ChildElements.Add(_fdsIssueP2GenTblTableTrrow3Tdcell1Scrscript1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_hdnStackTrace'.
        /// </summary>
        public virtual void InitializeStackTraceElement()
        {
            if (_hdnStackTrace == null)
            {
                // A hidden input bound to Model.StackTrace through a ValueNode delegate. It has no
                // label, so no AssociatedLabel is set.
                _hdnStackTrace =
                    new MVCViewHidden()
                    {
                        Controller = this,
                        Id = "hdnStackTrace",
                        Name = "hdnStackTrace",
                        ValueNode = () =>
                        {
                            return Model.StackTrace;
                        },
                        ParentElement = _fdsIssueP2GenTblTableTrrow3Tdcell1
                    };

                                _hdnStackTrace.Value = Model.StackTrace;
                // Hidden fields get an identifier with only a Name, because there is no label text
                // or label code to carry.
                if (!object.ReferenceEquals(Model.StackTrace, null) && Model.StackTrace.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier =
                        new MVCViewElementNodeIdentifier(Model.StackTrace);
                            identifier.Name = "hdnStackTrace";
                    Model.StackTrace.NodeId = identifier;
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow3Tdcell1Scrscript1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow3cell1script1Element()
        {
            if (_fdsIssueP2GenTblTableTrrow3Tdcell1Scrscript1 == null)
            {
                // On the client, the script uses jQuery in the opener window to read the text of
                // the first element with id msgMessagesPanel_cellMessage and writes it into
                // hdnStackTrace. Any server-side value placed in the field is replaced when the
                // script runs. It depends on window.opener, so it works only when another page
                // opened this one.
                _fdsIssueP2GenTblTableTrrow3Tdcell1Scrscript1 =
                    new MVCViewScript()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow3_tdcell1_scrscript1",
                        ParentElement = _fdsIssueP2GenTblTableTrrow3Tdcell1,
                        Text = new StringValueWrapper("$('#hdnStackTrace').val(window.opener.$('#msgMessagesPanel_cellMessage').first().text()); ")
                    };
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow4'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow4Element()
        {
            if (_fdsIssueP2GenTblTableTrrow4 == null)
            {
                // Same hidden-input-plus-script row layout, here for the page id.
                _fdsIssueP2GenTblTableTrrow4 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow4",
                        ParentElement = _fdsIssueP2GenTblTable
                    };
                _fdsIssueP2GenTblTableTrrow4.Cells = new MVCViewTableCellCollection();

                    InitializeIssueP2GenTablerow4cell1Element();
                    _fdsIssueP2GenTblTableTrrow4.Cells.Add(_fdsIssueP2GenTblTableTrrow4Tdcell1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow4Tdcell1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow4cell1Element()
        {
            if (_fdsIssueP2GenTblTableTrrow4Tdcell1 == null)
            {
                _fdsIssueP2GenTblTableTrrow4Tdcell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow4_tdcell1",
                        ParentElement = _fdsIssueP2GenTblTableTrrow4
                    };
                _fdsIssueP2GenTblTableTrrow4Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializePageIdElement();
                    _fdsIssueP2GenTblTableTrrow4Tdcell1.ChildElements.Add(_hdnPageId);

                    InitializeIssueP2GenTablerow4cell1script1Element();
                    _fdsIssueP2GenTblTableTrrow4Tdcell1.ChildElements.Add(_fdsIssueP2GenTblTableTrrow4Tdcell1Scrscript1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_hdnPageId'.
        /// </summary>
        public virtual void InitializePageIdElement()
        {
            if (_hdnPageId == null)
            {
                // Bound to Model.PageId the same way as the stack trace field.
                _hdnPageId =
                    new MVCViewHidden()
                    {
                        Controller = this,
                        Id = "hdnPageId",
                        Name = "hdnPageId",
                        ValueNode = () =>
                        {
                            return Model.PageId;
                        },
                        ParentElement = _fdsIssueP2GenTblTableTrrow4Tdcell1
                    };

                                _hdnPageId.Value = Model.PageId;
                // Same rule as the other hidden fields: the identifier is set only when PageId is
                // non-null and enabled, and it carries only the name.
                if (!object.ReferenceEquals(Model.PageId, null) && Model.PageId.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier =
                        new MVCViewElementNodeIdentifier(Model.PageId);
                            identifier.Name = "hdnPageId";
                    Model.PageId.NodeId = identifier;
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow4Tdcell1Scrscript1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow4cell1script1Element()
        {
            if (_fdsIssueP2GenTblTableTrrow4Tdcell1Scrscript1 == null)
            {
                // Copies the text of the opener page's #pageIdRedirect element into hdnPageId,
                // replacing the server-rendered value. It depends on window.opener in the same way
                // as the stack trace script.
                _fdsIssueP2GenTblTableTrrow4Tdcell1Scrscript1 =
                    new MVCViewScript()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow4_tdcell1_scrscript1",
                        ParentElement = _fdsIssueP2GenTblTableTrrow4Tdcell1,
                        Text = new StringValueWrapper("$('#hdnPageId').val(window.opener.$('#pageIdRedirect').text()); ")
                    };
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow5'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow5Element()
        {
            if (_fdsIssueP2GenTblTableTrrow5 == null)
            {
                // The last hidden row carries the opener's URL.
                _fdsIssueP2GenTblTableTrrow5 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow5",
                        ParentElement = _fdsIssueP2GenTblTable
                    };
                _fdsIssueP2GenTblTableTrrow5.Cells = new MVCViewTableCellCollection();

                    InitializeIssueP2GenTablerow5cell1Element();
                    _fdsIssueP2GenTblTableTrrow5.Cells.Add(_fdsIssueP2GenTblTableTrrow5Tdcell1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow5Tdcell1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow5cell1Element()
        {
            if (_fdsIssueP2GenTblTableTrrow5Tdcell1 == null)
            {
                _fdsIssueP2GenTblTableTrrow5Tdcell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow5_tdcell1",
                        ParentElement = _fdsIssueP2GenTblTableTrrow5
                    };
                _fdsIssueP2GenTblTableTrrow5Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeCurrentUrlElement();
                    _fdsIssueP2GenTblTableTrrow5Tdcell1.ChildElements.Add(_hdnCurrentUrl);

                    InitializeIssueP2GenTablerow5cell1script1Element();
                    _fdsIssueP2GenTblTableTrrow5Tdcell1.ChildElements.Add(_fdsIssueP2GenTblTableTrrow5Tdcell1Scrscript1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_hdnCurrentUrl'.
        /// </summary>
        public virtual void InitializeCurrentUrlElement()
        {
            if (_hdnCurrentUrl == null)
            {
                // Bound to Model.CurrentUrl the same way as the other hidden inputs.
                _hdnCurrentUrl =
                    new MVCViewHidden()
                    {
                        Controller = this,
                        Id = "hdnCurrentUrl",
                        Name = "hdnCurrentUrl",
                        ValueNode = () =>
                        {
                            return Model.CurrentUrl;
                        },
                        ParentElement = _fdsIssueP2GenTblTableTrrow5Tdcell1
                    };

                                _hdnCurrentUrl.Value = Model.CurrentUrl;
                // An identifier is set only for a non-null, enabled CurrentUrl node, carrying only
                // the name.
                if (!object.ReferenceEquals(Model.CurrentUrl, null) && Model.CurrentUrl.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier =
                        new MVCViewElementNodeIdentifier(Model.CurrentUrl);
                            identifier.Name = "hdnCurrentUrl";
                    Model.CurrentUrl.NodeId = identifier;
                }
            }
        }
        /// <summary>
        /// Initializes the value of the '_fdsIssueP2GenTblTableTrrow5Tdcell1Scrscript1'.
        /// </summary>
        public virtual void InitializeIssueP2GenTablerow5cell1script1Element()
        {
            if (_fdsIssueP2GenTblTableTrrow5Tdcell1Scrscript1 == null)
            {
                // Writes the opener window's document.URL into hdnCurrentUrl. The stored URL is
                // therefore that of the page that opened this one, not this page's own.
                _fdsIssueP2GenTblTableTrrow5Tdcell1Scrscript1 =
                    new MVCViewScript()
                    {
                        Controller = this,
                        Id = "fdsIssueP2Gen_tblTable_trrow5_tdcell1_scrscript1",
                        ParentElement = _fdsIssueP2GenTblTableTrrow5Tdcell1,
                        Text = new StringValueWrapper("$('#hdnCurrentUrl').val(window.opener.document.URL); ")
                    };
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTableTrRow4'.
        /// </summary>
        public virtual void InitializeMainFormTableRow4Element()
        {
            if (_frmMainFormTblTableTrRow4 == null)
            {
                // The button row is the third child of the main table, after the fieldset row.
                _frmMainFormTblTableTrRow4 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable_trRow4",
                        ParentElement = _frmMainFormTblTable
                    };
                _frmMainFormTblTableTrRow4.Cells = new MVCViewTableCellCollection();

                    InitializeMainFormTableRow4Cell1Element();
                    _frmMainFormTblTableTrRow4.Cells.Add(_frmMainFormTblTableTrRow4TdCell1);
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTableTrRow4TdCell1'.
        /// </summary>
        public virtual void InitializeMainFormTableRow4Cell1Element()
        {
            if (_frmMainFormTblTableTrRow4TdCell1 == null)
            {
                _frmMainFormTblTableTrRow4TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable_trRow4_tdCell1",
                        ParentElement = _frmMainFormTblTableTrRow4
                    };
                _frmMainFormTblTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeMainFormTableRow4Cell1DivElement();
                    _frmMainFormTblTableTrRow4TdCell1.ChildElements.Add(_frmMainFormTblTableTrRow4TdCell1DivDiv);
            }
        }
        /// <summary>
        /// Initializes the value of the '_frmMainFormTblTableTrRow4TdCell1DivDiv'.
        /// </summary>
        public virtual void InitializeMainFormTableRow4Cell1DivElement()
        {
            if (_frmMainFormTblTableTrRow4TdCell1DivDiv == null)
            {
                // The div groups the two buttons, Cancel first and then Submit, and the order of
                // the Add calls fixes their order.
                _frmMainFormTblTableTrRow4TdCell1DivDiv =
                    new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblTable_trRow4_tdCell1_divDiv",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = _frmMainFormTblTableTrRow4TdCell1
                    };
                _frmMainFormTblTableTrRow4TdCell1DivDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    InitializeCancelGenElement();
                    _frmMainFormTblTableTrRow4TdCell1DivDiv.ChildElements.Add(_btnCancelGen);

                    InitializeSubmitGenElement();
                    _frmMainFormTblTableTrRow4TdCell1DivDiv.ChildElements.Add(_btnSubmitGen);
            }
        }
        /// <summary>
        /// Initializes the value of the '_btnCancelGen'.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // The button's resource code follows the ScreenCode + "." + Id pattern used for
                // the labels.
                _btnCancelGen =
                    new MVCViewButton("CommonLibrary.Logging.SendReport.btnCancelGen")
                    {
                        Controller = this,
                        Id = "btnCancelGen",
                        ParentElement = _frmMainFormTblTableTrRow4TdCell1DivDiv
                    };

                IValueWrapper<string> cancelGenText =
                    new StringValueWrapper("Cancel");

                                _btnCancelGen.HelpText = cancelGenText;
                                _btnCancelGen.Title = cancelGenText;
                                _btnCancelGen.Text = cancelGenText;

                // Buttons use the same sentence-value serialization as labels, applied only to a
                // StringFormatValueWrapper Text.
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> cancelGenWords = new List<object>();
                    StringFormatValueWrapper cancelGenFormatValue =
                        _btnCancelGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in cancelGenFormatValue.Values)
                        {
                            cancelGenWords.Add(new
                            {
                                sentenceValueCode = string.Empty,
                                sentenceValue = value.HasValue ? value.Value : string.Empty
                            });
                        }

                     _btnCancelGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(cancelGenWords);
                }
                // Cancel only adds a trigger that calls the client-side method
                // CloseModalSupportView. No postback trigger is attached, so no action on this
                // controller is reached.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Initializes the value of the '_btnSubmitGen'.
        /// </summary>
        public virtual void InitializeSubmitGenElement()
        {
            if (_btnSubmitGen == null)
            {
                _btnSubmitGen =
                    new MVCViewButton("CommonLibrary.Logging.SendReport.btnSubmitGen")
                    {
                        Controller = this,
                        Id = "btnSubmitGen",
                        ParentElement = _frmMainFormTblTableTrRow4TdCell1DivDiv
                    };

                IValueWrapper<string> submitGenText =
                    new StringValueWrapper("Submit");

                                _btnSubmitGen.HelpText = submitGenText;
                                _btnSubmitGen.Title = submitGenText;
                                _btnSubmitGen.Text = submitGenText;

                if (_btnSubmitGen.Text is StringFormatValueWrapper)
                {
                    List<object> submitGenWords = new List<object>();
                    StringFormatValueWrapper submitGenFormatValue =
                        _btnSubmitGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in submitGenFormatValue.Values)
                        {
                            submitGenWords.Add(new
                            {
                                sentenceValueCode = string.Empty,
                                sentenceValue = value.HasValue ? value.Value : string.Empty
                            });
                        }

                     _btnSubmitGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(submitGenWords);
                }
                // The trigger targets the SendReport action method below through AreaName and
                // ControllerName, so overriding either property moves the target. UseAjax is true,
                // so in SendReport the Request.IsAjaxRequest() branches decide between an empty
                // result and a re-rendered view.
                _btnSubmitGen.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SendReport",
                    UseAjax = true,
                    BlockForm = true
                });
                            // The configuration key "SendReport.SendReport" is the same key that
                            // SendReport passes to HasCreditsToPerformAction. Renaming one without
                            // the other breaks the match between the button and the credit check.
                            GetServiceActionConfiguration(
                    new string[]{
                        "SendReport.SendReport"
                    }, _btnSubmitGen);
            }
        }
        /// <summary>
        /// Initializes the elements present in the screen.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the element tree, then the
            // OnAfterInitializeElements hook, so the hook sees a complete tree.
            base.InitializeElements();

            // Because each initializer is null-guarded, this builds the tree only once per
            // controller instance unless CleanElements has cleared the fields.
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Placeholder initializer method for perspective element values.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;

            SendReportPerspectiveEnum perspective = Model.CurrentPerspective;

            // Returns null as written, so a derived class must override this for any
            // perspective-specific value. Reading Model.CurrentPerspective requires Model to be
            // set when the method is called.
            return value;
        }

        /// <summary>
        /// Placeholder initializer method for perspective help texts.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;

            SendReportPerspectiveEnum perspective = Model.CurrentPerspective;

            // Also returns null as written. Overrides receive the key and can use the model's
            // current perspective.
            return helpText;
        }

        /// <summary>
        /// Placeholder initializer method for perspective tool tips.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;

            SendReportPerspectiveEnum perspective = Model.CurrentPerspective;

            // Returns null like the other two placeholders. Model must be non-null because its
            // perspective is read first.
            return toolTip;
        }

        /// <summary>
        /// Clean the MVC elements created.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clears every element field, so the next InitializeElements builds a fresh tree.
            // ViewData["frmMainForm"] and availableScreenCodes are not touched here. The old root
            // stays in ViewData until InitializeMainFormElement stores a new one.
            _frmMainForm = null;
            _frmMainFormTblTitleTable = null;
            _frmMainFormTblTitleTableTrRow1 = null;
            _frmMainFormTblTitleTableTrRow1TdCell1 = null;
            _lblIssueReportGen = null;
            _frmMainFormTblTable = null;
            _frmMainFormTblTableTrRow2 = null;
            _frmMainFormTblTableTrRow2TdCell1 = null;
            _frmMainFormTblTableTrRow2TdCell1ImgImage = null;
            _lblHelpUsToImproveFullfillTheFormGen = null;
            _frmMainFormTblTableTrRow3 = null;
            _frmMainFormTblTableTrRow3TdCell1 = null;
            _fdsIssueP2Gen = null;
            _fdsIssueP2GenTblTable = null;
            _fdsIssueP2GenTblTableTrRow1 = null;
            _fdsIssueP2GenTblTableTrRow1TdCell1 = null;
            _lblTitleGen = null;
            _fdsIssueP2GenTblTableTrRow1TdCell2 = null;
            _txtTitle1Gen = null;
            _fdsIssueP2GenTblTableTrRow2 = null;
            _fdsIssueP2GenTblTableTrRow2TdCell1 = null;
            _lblDetailGen = null;
            _fdsIssueP2GenTblTableTrRow2TdCell2 = null;
            _txaDetail1Gen = null;
            _fdsIssueP2GenTblTableTrrow3 = null;
            _fdsIssueP2GenTblTableTrrow3Tdcell1 = null;
            _hdnStackTrace = null;
            _fdsIssueP2GenTblTableTrrow3Tdcell1Scrscript1 = null;
            _fdsIssueP2GenTblTableTrrow4 = null;
            _fdsIssueP2GenTblTableTrrow4Tdcell1 = null;
            _hdnPageId = null;
            _fdsIssueP2GenTblTableTrrow4Tdcell1Scrscript1 = null;
            _fdsIssueP2GenTblTableTrrow5 = null;
            _fdsIssueP2GenTblTableTrrow5Tdcell1 = null;
            _hdnCurrentUrl = null;
            _fdsIssueP2GenTblTableTrrow5Tdcell1Scrscript1 = null;
            _frmMainFormTblTableTrRow4 = null;
            _frmMainFormTblTableTrRow4TdCell1 = null;
            _frmMainFormTblTableTrRow4TdCell1DivDiv = null;
            _btnCancelGen = null;
            _btnSubmitGen = null;
        }


        /// <summary>
        /// Initializes the model default values in case
        /// they weren't initialized earlier.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initializes the model attributes in case
        /// they weren't initialized earlier.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Method responsible for handling the submit action.
        /// </summary>
        /// <param name="frmData">The form's data.</param>
        /// <returns>The resulting action execution result.</returns>
        public ActionResult SendReport(FormCollection frmData)
        {
            // When model storage is enabled, Model is expected to exist already. A new model is
            // initialized only when storage is off and Model is null.
            if (!ModelStorageEnabled && (Model == null))
            {
                InitializeModel();
            }
            // The posted form values are pushed into the model's value nodes before validation, so
            // both checks below see the submitted data.
            UpdateValueNodes(frmData);

            // An empty placeholder, called between binding and validation.
            MainFormUpdateReferenceDataVersionNorm();

            // Both checks must pass. The && means Validate() is not called at all when IsValid is
            // already false.
            if (Model.IsValid && Model.Validate())
            {
                // Starts as an empty result. On an Ajax request where the credit check or the
                // before-action fails, this result is returned unchanged, because views are
                // rendered only for non-Ajax requests.
                ActionResult actionResult = new EmptyResult();

                // The credit key matches the one the Submit button passes to
                // GetServiceActionConfiguration.
                if (HasCreditsToPerformAction("SendReport.SendReport"))
                {
                    if (ExecuteBeforeActionMetaAction("SendReport"))
                    {
                        // SendReportInternal is the virtual step that does the work. The after
                        // meta action runs right after it whatever it returned, and credit is
                        // recorded only when IsActionSuccesful reports success.
                        actionResult = SendReportInternal(frmData);
                        ExecuteAfterActionMetaAction("SendReport");
                        if (IsActionSuccesful())
                        {
                            // The credit key is ScreenCode + ".SendReport.SendReport". With the
                            // ScreenCode above, that is "CommonLibrary.Logging.SendReport"
                            // followed by ".SendReport.SendReport".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SendReport.SendReport", "SendReport", "CommonLibrary");
                        }
                    }
                    else
                    {
                        // When the before meta action returns false, neither SendReportInternal
                        // nor the after meta action runs. A failure message is added, and non-Ajax
                        // requests get the form re-rendered.
                        AddExecuteBeforeActionFailedMessage("SendReport");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // Insufficient credits add a message and skip both meta actions. Non-Ajax
                    // requests re-render with the posted model.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
                return actionResult;
            }
            else
            {
                // On failed validation, an Ajax caller gets an empty result. A normal post gets
                // the view rebuilt around the model that holds the posted values.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// Internal method responsible for handling the submit action.
        /// </summary>
        /// <param name="frmData">The form's data.</param>
        /// <returns>The resulting action execution result.</returns>
        protected virtual ActionResult SendReportInternal(FormCollection frmData)
        {
            // The default implementation only rebuilds and renders. If the tree already exists on
            // this instance, the null guards keep it as is.
            InitializeElements();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Appends validation nodes into the static validation manager
        /// for the SendReport operation.
        /// </summary>
        protected virtual void AddValidationNodesForSendReport()
        {
        }


        /// <summary>
        /// Fills model data from the HTPP request object's Form property.
        /// </summary>
        /// <param name="frmData">Value of the HTPP request object's Form property.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }


        /// <summary>
        /// Placeholder for updating the reference data version norm of the main form.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Placeholder for updating the extensible attributes.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Creates the associated model.
        /// </summary>
        /// <returns>The created model.</returns>
        protected override SendReportModel CreateModel()
        {
            // Passes the nullable _currentPerspective as it is. Index instead converts null to the
            // enum's default value before constructing the model.
            var model =
                new SendReportModel(SendReportInitActionEnum.Index, _currentPerspective);

            return model;
        }

        /// <summary>
        /// Executes the associated model initialization
        /// and creates and initializes the UI elements.
        /// </summary>
        /// <returns>The final UI result.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With storage enabled, every GET builds a fresh model with the Index init action. The
            // two instantiation hooks run around it, then InitializeModelAttributes, then
            // SetModelDefaultValues, in that order. Both of those overrides are empty in this
            // class.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When _currentPerspective has no value, default(SendReportPerspectiveEnum), the
                // enum's zero value, is used. Otherwise the stored value is cast and passed.
                Model = new SendReportModel(SendReportInitActionEnum.Index, _currentPerspective.HasValue ? (SendReportPerspectiveEnum)_currentPerspective.Value : default(SendReportPerspectiveEnum));
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            ActionResult actionResult = new EmptyResult();

            // This credit key is separate from the submit key "SendReport.SendReport".
            if (HasCreditsToPerformAction("SendReport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // The empty-string prefix does not change the result. The key is
                        // ScreenCode + ".SendReport.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, "" + ScreenCode + ".SendReport.Index", "SendReport", "CommonLibrary");
                    }
                }
                else
                {
                    // When the before meta action fails, IndexInternal is skipped, so InitModel
                    // does not run through this path. A non-Ajax request still renders the view
                    // with the model as it stands.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Internal method that handles associated model initialization
        /// and the creation and initialization of the UI elements.
        /// </summary>
        /// <returns>The final UI result.</returns>
        protected virtual ActionResult IndexInternal()
        {
            // The model is initialized before anything else. If that leads to a redirect, an empty
            // result is returned and no elements are built.
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, both the element tree and
            // InitializeViewActions are skipped, yet the view is still returned with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();

                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Retrieves the hyper link associated with Index action.
        /// </summary>
        /// <returns>The hyper link.</returns>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink =
                new StringBuilder();

            hyperLink.Append("Logging/SendReport/Index");
            // Appends the perspective as a query argument. With the Default perspective the link
            // is "Logging/SendReport/Index?Perspective=Default", relative and without a leading
            // slash.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);


            return hyperLink.ToString();
        }

        /// <summary>
        /// Retrieves the hyper link associated with this page.
        /// </summary>
        /// <returns>The hyper link.</returns>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            // A link is produced only when a model exists and was created with the Index init
            // action. In any other case the result is null.
            if ((Model != null) && (Model.InitAction == SendReportInitActionEnum.Index))
            {
                hyperLink = GetIndexHyperLink();
            }

            return hyperLink;
        }

        /// <summary>
        /// Retrieves the page id for this page.
        /// </summary>
        /// <returns>Page id.</returns>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
// Three cases: Model null returns the literal page id, Model with the Default perspective returns
// the same literal, and any other perspective returns null.
if (Model.CurrentPerspective == SendReportPerspectiveEnum.Default)
                {
                    pageId = "77000303";
                }

            }
            else
            {
                pageId = "77000303";
            }

            return pageId;
        }

        /// <summary>
        /// Retrieves the package id for this page.
        /// </summary>
        /// <returns>Package id.</returns>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
// Unlike GetPageId, a null Model gives null here. With the Default perspective the id is the
// literal "logging." prefix followed by the same number used as the page id.
if (Model.CurrentPerspective == SendReportPerspectiveEnum.Default)
                {
                    packageId = "logging.77000303";
                }

            }

            return packageId;
        }

        /// <summary>
        /// Internal method that handles associated model initialization.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made. The model keeps
            // its current values and CurrentPageName is not set by this method.
            if (!AvoidCallingInitTransaction)
            {
                InitSendReportModelResponseMessage resp;
                // The using block disposes the client right after the call. The response survives
                // in resp and is applied to the model afterwards.
                using (LoggingServiceClient client = new LoggingServiceClient())
                {
                    InitSendReportModelRequestMessage req =
                        new InitSendReportModelRequestMessage(CurrentUserContext);
                    // The hook runs after the request is created with the current user context and
                    // before it is sent, so overrides can add request data.
                    FillInitModelRequestMessage(req);
                    resp = client.InitSendReportModel(req);
                }
                // The model is filled from the response first. Only then is the page name set from
                // the screen label sentence lookup for this ScreenCode.
                FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SendReport"));
            }
        }

        /// <summary>
        /// Fills the model from the 'InitSendReportModel' response message.
        /// </summary>
        /// <param name="resp">The response message.</param>
        protected virtual void FillModel(InitSendReportModelResponseMessage resp)
        {
            // Each of the five fields is copied only when the response value is non-null; a null
            // leaves the model's value as it was. After a copy, OriginalValue is set from Value so
            // the two agree. For example, Title "X" with a null Detail sets Title's Value and
            // OriginalValue to "X" and leaves Detail unchanged.
            if (resp.Title != null)
            {
                Model.Title.Value = resp.Title;
                Model.Title.OriginalValue = Model.Title.Value;
            }

            if (resp.Detail != null)
            {
                Model.Detail.Value = resp.Detail;
                Model.Detail.OriginalValue = Model.Detail.Value;
            }

            if (resp.StackTrace != null)
            {
                Model.StackTrace.Value = resp.StackTrace;
                Model.StackTrace.OriginalValue = Model.StackTrace.Value;
            }

            if (resp.PageId != null)
            {
                Model.PageId.Value = resp.PageId;
                Model.PageId.OriginalValue = Model.PageId.Value;
            }

            if (resp.CurrentUrl != null)
            {
                Model.CurrentUrl.Value = resp.CurrentUrl;
                Model.CurrentUrl.OriginalValue = Model.CurrentUrl.Value;
            }

            // The hook runs once, after all five fields have been considered, whether or not any
            // were copied.
            OnAfterFillModel();
        }

        /// <summary>
        /// Set up for populating a InitSendReportModel
        /// request message.
        /// </summary>
        /// <param name="req">Message for request.</param>
        protected virtual void FillInitModelRequestMessage(InitSendReportModelRequestMessage req)
        {
        }
    }
}
