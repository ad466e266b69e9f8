/*
 * Builds the display page for one batch input process and its attached file. The page is a
 * server-side tree of view elements with GET actions for Index, RunBatchInput,
 * RunBatchInputWithParameters and DownloadFile. Index stores the requested id and creates a fresh
 * model; IndexInternal then calls InitModel, whose InitModelInternal sends that id to the batch
 * input service and copies the returned process and file into the model through FillModel.
 * InitializeElements then builds the element tree from the root down. Each Initialize*Element
 * method creates its node only while its field is null, links it to its parent's field, then
 * builds and appends its children, so parents have to exist before their children are built. Every
 * action goes through the same credit check and before/after meta-action hooks, and on failure
 * re-renders the view for non-Ajax requests.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

#endregion


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    /// <summary>
    /// Abstract controller typed on BatchInputProcessDisplayModel. Members used here but not
    /// declared here, such as Model, ViewData, _breadcrumb, the credit checks and the meta-action
    /// hooks, come through AlneDexMVCControllerBase. Nearly every member is virtual or protected,
    /// so subclasses can replace any single node builder or action step without rebuilding the rest
    /// of the tree.
    /// </summary>
    public abstract class BatchInputProcessDisplayControllerGenerated : AlneDexMVCControllerBase<BatchInputProcessDisplayModel>
    {

        #region Constants

        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are reused by the call-action triggers of the file link
        /// and of the parameterless Run button. Changing either one changes where those clicks are
        /// sent, and the controller name also forms the service action keys passed to
        /// GetServiceActionConfiguration.
        /// </summary>
        private const string AREA_NAME = "Batchinput";
        private const string CONTROLLER_NAME = "BatchInputProcessDisplay";
        /// <summary>
        /// Every View(ViewName, Model) call in the actions renders the view under this name,
        /// including the fallback renders after a failed credit or meta-action check.
        /// </summary>
        private const string VIEW_NAME = "BatchInputProcessDisplay";

        #endregion

        #region Internal Perspective Properties

        /// <summary>
        /// The model constructors receive this perspective as is. CreateModel passes the nullable
        /// value directly, while Index passes GetValueOrDefault(), so a null here becomes the
        /// enum's default value on the Index path.
        /// </summary>
        private BatchInputProcessDisplayPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Holds the id given to Index until FillInitModelRequestMessage copies it into the service
        /// request during InitModel. The field bridges the two calls because the request message is
        /// built later, inside IndexInternal, not in Index itself.
        /// </summary>
        private long? _indexId;

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call and is
        /// filled only once per controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Properties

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
        /// Prefix of the credit-view keys. For Index the key becomes
        /// "CommonLibrary.Batchinput.BatchInputProcessDisplay" + ".BatchInputProcessDisplay.Index".
        /// InitModelInternal also uses it to look up the page label.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Batchinput.BatchInputProcessDisplay";
            }
        }


        /// <summary>
        /// Exposes the popup model key that RunBatchInputWithParameters stores in the backing field
        /// declared next to that action, so subclasses and overrides of the action's internal step
        /// can read it.
        /// </summary>
        public string RunBatchInputWithParametersPopupModelKey { get => _runBatchInputWithParametersPopupModelKey; set => _runBatchInputWithParametersPopupModelKey = value; }

        #endregion

        #region Element Properties

        /// <summary>
        /// Each field below holds one node of the page's element tree, named after its path in that
        /// tree. A null field means the node has not been built yet. The Initialize methods test
        /// their own field first, and CleanElements sets them all back to null so the tree can be
        /// built again.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMain;
        protected MVCViewTableRow _trTopButtonRow;
        protected MVCViewTableCell _trTopButtonRowTdCell1;
        protected MVCViewTable _trTopButtonRowTdCell1TblSubMenuTop;
        protected MVCViewTableRow _trTopButtonRowTdCell1TblSubMenuTopTrRow1;
        protected MVCViewTableCell _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1;
        protected MVCViewButton _btnBackGen;
        protected MVCViewTableCell _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2;
        protected MVCViewTableCell _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTrBatchInputProcessInformationRow;
        protected MVCViewTableCell _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell;
        protected MVCViewFieldSet _fdsBatchInputProcessInformationArP2Gen;
        protected MVCViewTable _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation;
        protected MVCViewTableRow _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell;
        protected MVCViewSpan _spnNameGen;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell;
        protected MVCViewSpan _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation;
        protected MVCViewTableRow _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell;
        protected MVCViewSpan _spnDescriptionGen;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell;
        protected MVCViewSpan _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation;
        protected MVCViewTableRow _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell;
        protected MVCViewSpan _spnFileNameGen;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell;
        protected MVCViewLink _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation;
        protected MVCViewTableRow _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell;
        protected MVCViewSpan _spnFileDescriptionGen;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell;
        protected MVCViewSpan _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation;
        protected MVCViewTableRow _trButtonRow;
        protected MVCViewTableCell _trButtonRowTdButtonCell;
        protected MVCViewDiv _trButtonRowTdButtonCellDivButtons;
        protected MVCViewButton _btnRunGen;
        protected MVCViewButton _btnRun1Gen;
        protected MVCViewButton _btnBack1Gen;

        #endregion

        #region Initialize Elements

        /// <summary>
        /// Builds the breadcrumb once per controller, because _breadcrumb is tested for null. It
        /// adds a perspective title label, a link to the batch input process management screen and
        /// a link to the admin dashboard, in that order, to one flat list. The nested braces only
        /// scope the local variables; they do not nest the items.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null);
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
                // Element: lblBreadCrumbBatchInputProcessDisplayPerspective
                {
                    // The sentence code depends on the current perspective. With the Default
                    // perspective it reads
                    // "CommonLibrary.Batchinput.BatchInputProcessDisplay.Default_Title", so each
                    // perspective can carry its own title sentence.
                    MVCViewLabel _lblBreadCrumbBatchInputProcessDisplayPerspective = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessDisplay." + Model.CurrentPerspective + "_Title");
                    _lblBreadCrumbBatchInputProcessDisplayPerspective.Controller = this;
                    _lblBreadCrumbBatchInputProcessDisplayPerspective.CssClass = "BreadCrumbLabel";
                    // The delegate runs each time the label text is evaluated, not when the
                    // breadcrumb is built. It reads .Value with no null check, so
                    // InitializePerspectivePlaceholderValue has to return a wrapper for the
                    // "Title" key whenever this label is rendered.
                    _lblBreadCrumbBatchInputProcessDisplayPerspective.Text = new DelegateValueWrapper<string>(
                        delegate()
                        {
                            return InitializePerspectivePlaceholderValue("Title", _lblBreadCrumbBatchInputProcessDisplayPerspective).Value;
                        }
                    );
                    _breadcrumb._list.Add(_lblBreadCrumbBatchInputProcessDisplayPerspective);
                }
                // Element: lnkBreadCrumbBatchInputProcessDisplayManagement
                {
                    // The management link shows fixed English text, and its click trigger
                    // redirects to the Index action of the BatchInputProcessManagement controller
                    // in the Batchinput area of the CommonLibrary release.
                    MVCViewLink _lnkBreadCrumbBatchInputProcessDisplayManagement = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.BreadCrumb");
                    _lnkBreadCrumbBatchInputProcessDisplayManagement.Controller = this;
                    _lnkBreadCrumbBatchInputProcessDisplayManagement.Text = new StringValueWrapper("Batch Input Process Management");
                    _lnkBreadCrumbBatchInputProcessDisplayManagement.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(_lnkBreadCrumbBatchInputProcessDisplayManagement);
                    {
                        var tr_lnkBreadCrumbBatchInputProcessDisplayManagement = new MVCViewElementRedirectToActionTrigger();
                        tr_lnkBreadCrumbBatchInputProcessDisplayManagement.Controller = this;
                        tr_lnkBreadCrumbBatchInputProcessDisplayManagement.ActionName = "Index";
                        tr_lnkBreadCrumbBatchInputProcessDisplayManagement.AreaName = "Batchinput";
                        tr_lnkBreadCrumbBatchInputProcessDisplayManagement.ControllerName = "BatchInputProcessManagement";
                        tr_lnkBreadCrumbBatchInputProcessDisplayManagement.ReleaseName = "CommonLibrary";
                        _lnkBreadCrumbBatchInputProcessDisplayManagement.OnClick.Add(tr_lnkBreadCrumbBatchInputProcessDisplayManagement);
                        // The screen code of the link target is registered on the breadcrumb. It
                        // is the same value that BreadCrumbAvailabledScreenCodes returns, so the
                        // two lists have to be changed together.
                        _breadcrumb.ScreenCodes.Add("CommonLibrary.Batchinput.BatchInputProcessManagement");
                        // Element: lnkBreadCrumbAdminDashboard
                        {
                            // The admin dashboard link follows the management link in the same
                            // list and redirects to the Index action of AdminDashboard in the
                            // Common area of the Community release.
                            MVCViewLink _lnkBreadCrumbAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
                            _lnkBreadCrumbAdminDashboard.Controller = this;
                            _lnkBreadCrumbAdminDashboard.Text = new StringValueWrapper("Admin Dashboard");
                            _lnkBreadCrumbAdminDashboard.CssClass = "BreadCrumbLink";
                            _breadcrumb._list.Add(_lnkBreadCrumbAdminDashboard);
                            {
                                var tr_lnkBreadCrumbAdminDashboard = new MVCViewElementRedirectToActionTrigger();
                                tr_lnkBreadCrumbAdminDashboard.Controller = this;
                                tr_lnkBreadCrumbAdminDashboard.ActionName = "Index";
                                tr_lnkBreadCrumbAdminDashboard.AreaName = "Common";
                                tr_lnkBreadCrumbAdminDashboard.ControllerName = "AdminDashboard";
                                tr_lnkBreadCrumbAdminDashboard.ReleaseName = "Community";
                                _lnkBreadCrumbAdminDashboard.OnClick.Add(tr_lnkBreadCrumbAdminDashboard);
                                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // The finished breadcrumb is published under "breadcrumbKey" only
                                // here, in the innermost block. All enclosing blocks run
                                // unconditionally, so this happens every time the breadcrumb is
                                // built, but never on later calls, when _breadcrumb already
                                // exists.
                                base.ViewData["breadcrumbKey"] = _breadcrumb;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the two screen codes reachable from the breadcrumb, management first and admin
        /// dashboard second. The same list object is returned on every call, so a caller that
        /// changes it also changes what later callers receive.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("CommonLibrary.Batchinput.BatchInputProcessManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Root of the element tree. The form field is assigned before
        /// InitializeMainFormMainElement runs, so the main table can take it as its parent. The
        /// form is stored in ViewData["frmMainForm"] only when it is first built.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMain);
                base.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// The main table gets three rows in a fixed order: top button row, process information row
        /// and bottom button row. The order of the Add calls is the order of ChildElements, so
        /// moving a call moves that row.
        /// </summary>
        public virtual void InitializeMainFormMainElement()
        {
            if (_frmMainFormTblMain == null)
            {
                _frmMainFormTblMain = new MVCViewTable(null);
                _frmMainFormTblMain.Controller = this;
                _frmMainFormTblMain.Id = "frmMainForm_tblMain";
                _frmMainFormTblMain.CssClass = "FormContainer";
                _frmMainFormTblMain.ParentElement = _frmMainForm;
                _frmMainFormTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTopButtonRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
                InitializeMainFormMainBatchInputProcessInformationRowElement();
                _frmMainFormTblMain.ChildElements.Add(_frmMainFormTblMainTrBatchInputProcessInformationRow);
                InitializeButtonRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trButtonRow);
            }
        }

        /// <summary>
        /// The top row holds a single cell, which in turn holds the sub-menu table. Each level
        /// assigns its own field before building its child, so the child's ParentElement is never
        /// read from an unset field.
        /// </summary>
        public virtual void InitializeTopButtonRowElement()
        {
            if (_trTopButtonRow == null)
            {
                _trTopButtonRow = new MVCViewTableRow(null);
                _trTopButtonRow.Controller = this;
                _trTopButtonRow.Id = "trTopButtonRow";
                _trTopButtonRow.ParentElement = _frmMainFormTblMain;
                _trTopButtonRow.Cells = new MVCViewTableCellCollection();
                InitializeTopButtonRowCell1Element();
                _trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
            }
        }

        public virtual void InitializeTopButtonRowCell1Element()
        {
            if (_trTopButtonRowTdCell1 == null)
            {
                _trTopButtonRowTdCell1 = new MVCViewTableCell(null);
                _trTopButtonRowTdCell1.Controller = this;
                _trTopButtonRowTdCell1.Id = "trTopButtonRow_tdCell1";
                _trTopButtonRowTdCell1.ParentElement = _trTopButtonRow;
                _trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTopButtonRowCell1SubMenuTopElement();
                _trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TblSubMenuTop);
            }
        }

        /// <summary>
        /// A nested table with CSS class "SubMenuTop" that holds the back button area and two other
        /// cells in one row.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopElement()
        {
            if (_trTopButtonRowTdCell1TblSubMenuTop == null)
            {
                _trTopButtonRowTdCell1TblSubMenuTop = new MVCViewTable(null);
                _trTopButtonRowTdCell1TblSubMenuTop.Controller = this;
                _trTopButtonRowTdCell1TblSubMenuTop.Id = "trTopButtonRow_tdCell1_tblSubMenuTop";
                _trTopButtonRowTdCell1TblSubMenuTop.CssClass = "SubMenuTop";
                _trTopButtonRowTdCell1TblSubMenuTop.ParentElement = _trTopButtonRowTdCell1;
                _trTopButtonRowTdCell1TblSubMenuTop.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTopButtonRowCell1SubMenuTopRow1Element();
                _trTopButtonRowTdCell1TblSubMenuTop.ChildElements.Add(_trTopButtonRowTdCell1TblSubMenuTopTrRow1);
            }
        }

        /// <summary>
        /// One row with three cells, added in order: the back button cell, the "PageSubMenuLinks"
        /// cell and the "PageMainButtons" cell. Only the first cell receives child elements.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopRow1Element()
        {
            if (_trTopButtonRowTdCell1TblSubMenuTopTrRow1 == null)
            {
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1 = new MVCViewTableRow(null);
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1.Controller = this;
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1.Id = "trTopButtonRow_tdCell1_tblSubMenuTop_trRow1";
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1.ParentElement = _trTopButtonRowTdCell1TblSubMenuTop;
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeTopButtonRowCell1SubMenuTopRow1Cell1Element();
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1.Cells.Add(_trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1);
                InitializeTopButtonRowCell1SubMenuTopRow1Cell2Element();
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1.Cells.Add(_trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2);
                InitializeTopButtonRowCell1SubMenuTopRow1Cell3Element();
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1.Cells.Add(_trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Fixes the width of the back button cell at 30% of the row, through
        /// System.Web.UI.WebControls.Unit, and places the top Back button in it.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopRow1Cell1Element()
        {
            if (_trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1 == null)
            {
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1 = new MVCViewTableCell(null);
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.Controller = this;
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.Id = "trTopButtonRow_tdCell1_tblSubMenuTop_trRow1_tdCell1";
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.CssClass = "PageBackButton";
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.Width = new System.Web.UI.WebControls.Unit("30%");
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.ParentElement = _trTopButtonRowTdCell1TblSubMenuTopTrRow1;
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBackGenElement();
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.ChildElements.Add(_btnBackGen);
            }
        }

        /// <summary>
        /// The top Back button uses the fixed English "Back" for title, text and help text, with
        /// sentence code "CommonLibrary.Batchinput.BatchInputProcessDisplay.btnBackGen".
        /// </summary>
        public virtual void InitializeBackGenElement()
        {
            if (_btnBackGen == null)
            {
                _btnBackGen = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessDisplay.btnBackGen");
                _btnBackGen.Controller = this;
                _btnBackGen.Id = "btnBackGen";
                _btnBackGen.ParentElement = _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1;
                _btnBackGen.Title = new StringValueWrapper("Back");
                _btnBackGen.Text = new StringValueWrapper("Back");
                _btnBackGen.HelpText = new StringValueWrapper("Back");
                // Only when Text is a StringFormatValueWrapper, each format value is turned into
                // an entry with an empty Key and its value, or an empty string when the value is
                // missing. The entries are then serialized into the data-sentencevalues HTML
                // attribute. Example: values ("a", missing) become
                // [{Key:"",Value:"a"},{Key:"",Value:""}]. Every span, link and button below
                // repeats this block for its own Text.
                if (_btnBackGen.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _btnBackGen.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _btnBackGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                {
                    // The click calls the client-side JavaScript method historyGoBack, so going
                    // back needs no server action or credit check.
                    var btn__btnBackGen_click = new MVCViewElementJavascriptMethodCallTrigger();
                    btn__btnBackGen_click.MethodName = "historyGoBack";
                    _btnBackGen.OnClick.Add(btn__btnBackGen_click);
                }
            }
        }

        /// <summary>
        /// These two cells get a CSS class and a parent but no child collection. Code that later
        /// adds children to them has to create ChildElements first.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopRow1Cell2Element()
        {
            if (_trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2 == null)
            {
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2 = new MVCViewTableCell(null);
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2.Controller = this;
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2.Id = "trTopButtonRow_tdCell1_tblSubMenuTop_trRow1_tdCell2";
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2.CssClass = "PageSubMenuLinks";
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2.ParentElement = _trTopButtonRowTdCell1TblSubMenuTopTrRow1;
            }
        }

        public virtual void InitializeTopButtonRowCell1SubMenuTopRow1Cell3Element()
        {
            if (_trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3 == null)
            {
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3 = new MVCViewTableCell(null);
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3.Controller = this;
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3.Id = "trTopButtonRow_tdCell1_tblSubMenuTop_trRow1_tdCell3";
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3.CssClass = "PageMainButtons";
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3.ParentElement = _trTopButtonRowTdCell1TblSubMenuTopTrRow1;
            }
        }

        /// <summary>
        /// The information row has a single cell, which holds the "Batch Input Process" fieldset
        /// with the four data rows.
        /// </summary>
        public virtual void InitializeMainFormMainBatchInputProcessInformationRowElement()
        {
            if (_frmMainFormTblMainTrBatchInputProcessInformationRow == null)
            {
                _frmMainFormTblMainTrBatchInputProcessInformationRow = new MVCViewTableRow(null);
                _frmMainFormTblMainTrBatchInputProcessInformationRow.Controller = this;
                _frmMainFormTblMainTrBatchInputProcessInformationRow.Id = "frmMainForm_tblMain_trBatchInputProcessInformationRow";
                _frmMainFormTblMainTrBatchInputProcessInformationRow.ParentElement = _frmMainFormTblMain;
                _frmMainFormTblMainTrBatchInputProcessInformationRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainBatchInputProcessInformationRowBatchInputProcessInformationCellElement();
                _frmMainFormTblMainTrBatchInputProcessInformationRow.Cells.Add(_frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell);
            }
        }

        public virtual void InitializeMainFormMainBatchInputProcessInformationRowBatchInputProcessInformationCellElement()
        {
            if (_frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell == null)
            {
                _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell = new MVCViewTableCell(null);
                _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell.Controller = this;
                _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell.Id = "frmMainForm_tblMain_trBatchInputProcessInformationRow_tdBatchInputProcessInformationCell";
                _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell.ParentElement = _frmMainFormTblMainTrBatchInputProcessInformationRow;
                _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBatchInputProcessInformationArP2GenElement();
                _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell.ChildElements.Add(_fdsBatchInputProcessInformationArP2Gen);
            }
        }

        /// <summary>
        /// The fieldset shows "Batch Input Process" as title, legend and help text. Its
        /// SentenceCode names the help-text sentence, separate from the element's own sentence code
        /// passed to the constructor.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenElement()
        {
            if (_fdsBatchInputProcessInformationArP2Gen == null)
            {
                _fdsBatchInputProcessInformationArP2Gen = new MVCViewFieldSet("CommonLibrary.Batchinput.BatchInputProcessDisplay.fdsBatchInputProcessInformationArP2Gen");
                _fdsBatchInputProcessInformationArP2Gen.Controller = this;
                _fdsBatchInputProcessInformationArP2Gen.Id = "fdsBatchInputProcessInformationArP2Gen";
                _fdsBatchInputProcessInformationArP2Gen.ParentElement = _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell;
                _fdsBatchInputProcessInformationArP2Gen.Title = new StringValueWrapper("Batch Input Process");
                _fdsBatchInputProcessInformationArP2Gen.Legend = new StringValueWrapper("Batch Input Process");
                _fdsBatchInputProcessInformationArP2Gen.HelpText = new StringValueWrapper("Batch Input Process");
                _fdsBatchInputProcessInformationArP2Gen.SentenceCode = "CommonLibrary.Batchinput.BatchInputProcessDisplay.fdsBatchInputProcessInformationArP2Gen.ScreenElementHelpText";
                _fdsBatchInputProcessInformationArP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationElement();
                _fdsBatchInputProcessInformationArP2Gen.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation);
            }
        }

        /// <summary>
        /// The data table with CSS class "Form" gets four rows in this order: process name, process
        /// description, file name and file description. Each row has a label cell, a value cell and
        /// an empty "Validation" cell.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation = new MVCViewTable(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.CssClass = "Form";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ParentElement = _fdsBatchInputProcessInformationArP2Gen;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow);
            }
        }

        /// <summary>
        /// Name row: "Label" cell, then "Field" cell, then "Validation" cell. The three Add calls
        /// fix the column order.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow = new MVCViewTableRow(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Cells = new MVCViewTableCellCollection();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameLabelCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowValidationElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation);
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameLabelCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow_tdNameLabelCell";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell.CssClass = "Label";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameGenElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell.ChildElements.Add(_spnNameGen);
            }
        }

        /// <summary>
        /// Static label "Name". Its text does not depend on the model, so it can be built before
        /// the model is filled.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (_spnNameGen == null)
            {
                _spnNameGen = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessDisplay.spnNameGen");
                _spnNameGen.Controller = this;
                _spnNameGen.Id = "spnNameGen";
                _spnNameGen.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell;
                _spnNameGen.Title = new StringValueWrapper("Name");
                _spnNameGen.Text = new StringValueWrapper("Name");
                _spnNameGen.HelpText = new StringValueWrapper("Name");
                if (_spnNameGen.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _spnNameGen.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _spnNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow_tdNameCell";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell.CssClass = "Field";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameCellNameElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName);
            }
        }

        /// <summary>
        /// Value span for the process name. ValueNode is a delegate and reads
        /// Model.BatchInputProcess.Value.Name only when it is called, without a HasValue check, so
        /// it relies on the process being filled by then. Text, by contrast, is taken once here at
        /// build time.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameCellNameElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName = new MVCViewSpan(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow_tdNameCell_spnName";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.ValueNode =
                    delegate()
                    {
                        return Model.BatchInputProcess.Value.Name;
                    };
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell;
                // Text takes the model's Name wrapper only when the process exists and the name
                // has a value; otherwise it is null. A model filled after the tree is built does
                // not update this Text, because the node is not rebuilt while its field is set.
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.Text = Model.BatchInputProcess.HasValue && Model.BatchInputProcess.Value.Name.HasValue ? Model.BatchInputProcess.Value.Name : null;
                if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                // When the name wrapper exists and is enabled, it receives a node identifier named
                // after this span's Id,
                // "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow_tdNameCell_spnName".
                // This ties the model field to this element's Id. A disabled or null name gets no
                // identifier.
                if (Model.BatchInputProcess.HasValue && Model.BatchInputProcess.Value.Name != null && Model.BatchInputProcess.Value.Name.IsEnabled)
                {
                    var agent = new MVCViewElementNodeIdentifier(Model.BatchInputProcess.Value.Name);
                    agent.Name = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName.Id;
                    Model.BatchInputProcess.Value.Name.NodeId = agent;
                }
            }
        }

        /// <summary>
        /// The empty "Validation" cell keeps each row at three columns; nothing in this class puts
        /// content into it.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowValidationElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow_tdValidation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation.CssClass = "Validation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow;
            }
        }

        /// <summary>
        /// Description row, built the same way as the name row: label cell, value cell, validation
        /// cell.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow = new MVCViewTableRow(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Cells = new MVCViewTableCellCollection();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionLabelCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowValidationElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation);
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionLabelCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow_tdDescriptionLabelCell";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell.CssClass = "Label";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDescriptionGenElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements.Add(_spnDescriptionGen);
            }
        }

        public virtual void InitializeDescriptionGenElement()
        {
            if (_spnDescriptionGen == null)
            {
                _spnDescriptionGen = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessDisplay.spnDescriptionGen");
                _spnDescriptionGen.Controller = this;
                _spnDescriptionGen.Id = "spnDescriptionGen";
                _spnDescriptionGen.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell;
                _spnDescriptionGen.Title = new StringValueWrapper("Description");
                _spnDescriptionGen.Text = new StringValueWrapper("Description");
                _spnDescriptionGen.HelpText = new StringValueWrapper("Description");
                if (_spnDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _spnDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _spnDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow_tdDescriptionCell";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell.CssClass = "Field";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionCellDescriptionElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription);
            }
        }

        /// <summary>
        /// Same pattern as the name span, but bound to Model.BatchInputProcess.Value.Description.
        /// ValueNode reads it lazily, Text takes it at build time only when present, and an enabled
        /// description gets a node identifier carrying this span's Id.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionCellDescriptionElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription = new MVCViewSpan(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow_tdDescriptionCell_spnDescription";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.ValueNode =
                    delegate()
                    {
                        return Model.BatchInputProcess.Value.Description;
                    };
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.Text = Model.BatchInputProcess.HasValue && Model.BatchInputProcess.Value.Description.HasValue ? Model.BatchInputProcess.Value.Description : null;
                if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                if (Model.BatchInputProcess.HasValue && Model.BatchInputProcess.Value.Description != null && Model.BatchInputProcess.Value.Description.IsEnabled)
                {
                    var agent = new MVCViewElementNodeIdentifier(Model.BatchInputProcess.Value.Description);
                    agent.Name = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription.Id;
                    Model.BatchInputProcess.Value.Description.NodeId = agent;
                }
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowValidationElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow_tdValidation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation.CssClass = "Validation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow;
            }
        }

        /// <summary>
        /// File name row. Unlike the other rows, its value cell holds a link rather than a span, so
        /// the user can download the file.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow = new MVCViewTableRow(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Cells = new MVCViewTableCellCollection();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameLabelCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileValidationElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation);
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameLabelCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow_tdFileNameLabelCell";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell.CssClass = "Label";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFileNameGenElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell.ChildElements.Add(_spnFileNameGen);
            }
        }

        /// <summary>
        /// Static "File Name" label with the same title, text and help text, built without reading
        /// the model.
        /// </summary>
        public virtual void InitializeFileNameGenElement()
        {
            if (_spnFileNameGen == null)
            {
                _spnFileNameGen = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessDisplay.spnFileNameGen");
                _spnFileNameGen.Controller = this;
                _spnFileNameGen.Id = "spnFileNameGen";
                _spnFileNameGen.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell;
                _spnFileNameGen.Title = new StringValueWrapper("File Name");
                _spnFileNameGen.Text = new StringValueWrapper("File Name");
                _spnFileNameGen.HelpText = new StringValueWrapper("File Name");
                if (_spnFileNameGen.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _spnFileNameGen.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _spnFileNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow_tdFileNameCell";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell.CssClass = "Field";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameCellFileNameElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName);
            }
        }

        /// <summary>
        /// The link text is read from Model.BatchInputFile.Value.Name with no HasValue test, unlike
        /// the guarded Text assignments in the other rows. The file part of the model therefore has
        /// to be filled by FillModel before this node is built. OpenInNewWindow is a delegate that
        /// returns false, so the link opens in the same window.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameCellFileNameElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName = new MVCViewLink(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow_tdFileNameCell_lnkFileName";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Text = Model.BatchInputFile.Value.Name;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                {
                    return false;
                });
                if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                {
                    // The click calls DownloadFile on this same area and controller as a plain,
                    // non-Ajax GET with the form blocked. It therefore uses the browser's normal
                    // navigation instead of an Ajax call and goes through DownloadFile's credit
                    // and meta-action checks.
                    var lnk__fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName_click = new MVCViewElementCallActionTrigger();
                    lnk__fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName_click.AreaName = AREA_NAME;
                    lnk__fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName_click.ControllerName = CONTROLLER_NAME;
                    lnk__fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName_click.ActionName = "DownloadFile";
                    lnk__fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName_click.UseAjax = false;
                    lnk__fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName_click.BlockForm = true;
                    lnk__fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName_click.Method = System.Web.Mvc.HttpVerbs.Get;
                    _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.OnClick.Add(lnk__fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName_click);
                    // The key "BatchInputProcessDisplay.DownloadFile" is built from
                    // CONTROLLER_NAME and handed to GetServiceActionConfiguration together with
                    // the link, the same way the Run buttons pass their action keys.
                    GetServiceActionConfiguration(new String[] { CONTROLLER_NAME + ".DownloadFile" }, _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName);
                }
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileValidationElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow_tdFileValidation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation.CssClass = "Validation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow;
            }
        }

        /// <summary>
        /// File description row, laid out like the other three: label, value, validation.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow = new MVCViewTableRow(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Cells = new MVCViewTableCellCollection();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionLabelCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell);
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileValidationElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation);
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionLabelCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileDescriptionLabelCell";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell.CssClass = "Label";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFileDescriptionGenElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell.ChildElements.Add(_spnFileDescriptionGen);
            }
        }

        public virtual void InitializeFileDescriptionGenElement()
        {
            if (_spnFileDescriptionGen == null)
            {
                _spnFileDescriptionGen = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessDisplay.spnFileDescriptionGen");
                _spnFileDescriptionGen.Controller = this;
                _spnFileDescriptionGen.Id = "spnFileDescriptionGen";
                _spnFileDescriptionGen.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell;
                _spnFileDescriptionGen.Title = new StringValueWrapper("File Description");
                _spnFileDescriptionGen.Text = new StringValueWrapper("File Description");
                _spnFileDescriptionGen.HelpText = new StringValueWrapper("File Description");
                if (_spnFileDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _spnFileDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _spnFileDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileDescriptionCell";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell.CssClass = "Field";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionCellDescriptionElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription);
            }
        }

        /// <summary>
        /// Same pattern as the process description span, but bound to
        /// Model.BatchInputFile.Value.Description. Text is set only when the file and its
        /// description are present, and an enabled description gets a node identifier named after
        /// this span's Id.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionCellDescriptionElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription = new MVCViewSpan(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileDescriptionCell_spnDescription";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.ValueNode =
                    delegate()
                    {
                        return Model.BatchInputFile.Value.Description;
                    };
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Text = Model.BatchInputFile.HasValue && Model.BatchInputFile.Value.Description.HasValue ? Model.BatchInputFile.Value.Description : null;
                if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                if (Model.BatchInputFile.HasValue && Model.BatchInputFile.Value.Description != null && Model.BatchInputFile.Value.Description.IsEnabled)
                {
                    var agent = new MVCViewElementNodeIdentifier(Model.BatchInputFile.Value.Description);
                    agent.Name = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Id;
                    Model.BatchInputFile.Value.Description.NodeId = agent;
                }
            }
        }

        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileValidationElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation = new MVCViewTableCell(null);
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation.Controller = this;
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation.Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileValidation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation.CssClass = "Validation";
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation.ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow;
            }
        }

        /// <summary>
        /// The bottom row has one cell, holding a "FenlalioButtonLine" div with the parameter Run
        /// button, the plain Run button and Back, in that order.
        /// </summary>
        public virtual void InitializeButtonRowElement()
        {
            if (_trButtonRow == null)
            {
                _trButtonRow = new MVCViewTableRow(null);
                _trButtonRow.Controller = this;
                _trButtonRow.Id = "trButtonRow";
                _trButtonRow.ParentElement = _frmMainFormTblMain;
                _trButtonRow.Cells = new MVCViewTableCellCollection();
                InitializeButtonRowButtonCellElement();
                _trButtonRow.Cells.Add(_trButtonRowTdButtonCell);
            }
        }

        public virtual void InitializeButtonRowButtonCellElement()
        {
            if (_trButtonRowTdButtonCell == null)
            {
                _trButtonRowTdButtonCell = new MVCViewTableCell(null);
                _trButtonRowTdButtonCell.Controller = this;
                _trButtonRowTdButtonCell.Id = "trButtonRow_tdButtonCell";
                _trButtonRowTdButtonCell.ParentElement = _trButtonRow;
                _trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeButtonRowButtonCellButtonsElement();
                _trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellDivButtons);
            }
        }

        public virtual void InitializeButtonRowButtonCellButtonsElement()
        {
            if (_trButtonRowTdButtonCellDivButtons == null)
            {
                _trButtonRowTdButtonCellDivButtons = new MVCViewDiv(null);
                _trButtonRowTdButtonCellDivButtons.Controller = this;
                _trButtonRowTdButtonCellDivButtons.Id = "trButtonRow_tdButtonCell_divButtons";
                _trButtonRowTdButtonCellDivButtons.CssClass = "FenlalioButtonLine";
                _trButtonRowTdButtonCellDivButtons.ParentElement = _trButtonRowTdButtonCell;
                _trButtonRowTdButtonCellDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRunGenElement();
                _trButtonRowTdButtonCellDivButtons.ChildElements.Add(_btnRunGen);
                InitializeRun1GenElement();
                _trButtonRowTdButtonCellDivButtons.ChildElements.Add(_btnRun1Gen);
                InitializeBack1GenElement();
                _trButtonRowTdButtonCellDivButtons.ChildElements.Add(_btnBack1Gen);
            }
        }

        /// <summary>
        /// Run button for processes that have parameters. IsVisible is a delegate, checked when the
        /// button is evaluated, and returns Parameters.HasValue. Together with the opposite test on
        /// btnRun1Gen, exactly one Run button shows: with parameters this one is visible and
        /// btnRun1Gen hidden, without parameters the reverse.
        /// </summary>
        public virtual void InitializeRunGenElement()
        {
            if (_btnRunGen == null)
            {
                _btnRunGen = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessDisplay.btnRunGen");
                _btnRunGen.Controller = this;
                _btnRunGen.Id = "btnRunGen";
                _btnRunGen.IsVisible = new DelegateValueWrapper<bool?>(
                    delegate()
                    {
                        return Model.BatchInputProcess.Value.Parameters.HasValue;
                    }
                );
                _btnRunGen.ParentElement = _trButtonRowTdButtonCellDivButtons;
                _btnRunGen.Title = new StringValueWrapper("Run");
                _btnRunGen.Text = new StringValueWrapper("Run");
                _btnRunGen.HelpText = new StringValueWrapper("Run");
                if (_btnRunGen.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _btnRunGen.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _btnRunGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                {
                    // The click opens the parameter input page in a 500 by 500 modal dialog named
                    // "Parameters". The dialog shows a title and an iframe scroll bar, has no
                    // outer scroll bar and does not close on Esc. It loads the Index action of the
                    // BatchInputProcessParameterInput controller.
                    var btn__btnRunGen_click = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                    btn__btnRunGen_click.ModalDialogId = "Parameters";
                    btn__btnRunGen_click.DialogHeight = 500;
                    btn__btnRunGen_click.DialogWidth = 500;
                    btn__btnRunGen_click.ScrollBar = false;
                    btn__btnRunGen_click.EscClose = false;
                    btn__btnRunGen_click.ModalClose = true;
                    btn__btnRunGen_click.ShowTitle = true;
                    btn__btnRunGen_click.IframeScrollBar = true;
                    btn__btnRunGen_click.AreaName = "BatchInput";
                    btn__btnRunGen_click.ControllerName = "BatchInputProcessParameterInput";
                    btn__btnRunGen_click.ActionName = "Index";
                    // The process Id is read once, when the argument is built, and sent as
                    // "batchInputId". A different process loaded later would not change it while
                    // the button node exists.
                    btn__btnRunGen_click.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "batchInputId", Value =  Model.BatchInputProcess.Value.Id } });
                    // The callback URL is built from the current ModelKey and points at
                    // RunBatchInputWithParameters on this controller, so the model key has to be
                    // set before the elements are built.
                    btn__btnRunGen_click.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Batchinput", "BatchInputProcessDisplay", "RunBatchInputWithParameters", false);
                    _btnRunGen.OnClick.Add(btn__btnRunGen_click);
                    // The service action key here is the parameter input page's Index,
                    // "BatchInputProcessParameterInput.Index", not an action of this controller.
                    GetServiceActionConfiguration(new String[] { "BatchInputProcessParameterInput" + ".Index" }, _btnRunGen);
                }
            }
        }

        /// <summary>
        /// Run button for processes without parameters. It is visible only when Parameters has no
        /// value, and its click calls RunBatchInput on this controller as an Ajax GET with the form
        /// blocked, skipping the dialog.
        /// </summary>
        public virtual void InitializeRun1GenElement()
        {
            if (_btnRun1Gen == null)
            {
                _btnRun1Gen = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessDisplay.btnRun1Gen");
                _btnRun1Gen.Controller = this;
                _btnRun1Gen.Id = "btnRun1Gen";
                _btnRun1Gen.IsVisible = new DelegateValueWrapper<bool?>(
                    delegate()
                    {
                        return !Model.BatchInputProcess.Value.Parameters.HasValue;
                    }
                );
                _btnRun1Gen.ParentElement = _trButtonRowTdButtonCellDivButtons;
                _btnRun1Gen.Title = new StringValueWrapper("Run");
                _btnRun1Gen.Text = new StringValueWrapper("Run");
                _btnRun1Gen.HelpText = new StringValueWrapper("Run");
                if (_btnRun1Gen.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _btnRun1Gen.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _btnRun1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                {
                    var btn__btnRun1Gen_click = new MVCViewElementCallActionTrigger();
                    btn__btnRun1Gen_click.AreaName = AREA_NAME;
                    btn__btnRun1Gen_click.ControllerName = CONTROLLER_NAME;
                    btn__btnRun1Gen_click.ActionName = "RunBatchInput";
                    btn__btnRun1Gen_click.UseAjax = true;
                    btn__btnRun1Gen_click.BlockForm = true;
                    btn__btnRun1Gen_click.Method = System.Web.Mvc.HttpVerbs.Get;
                    _btnRun1Gen.OnClick.Add(btn__btnRun1Gen_click);
                    GetServiceActionConfiguration(new String[] { CONTROLLER_NAME + ".RunBatchInput" }, _btnRun1Gen);
                }
            }
        }

        /// <summary>
        /// The bottom Back button behaves like the top one: fixed "Back" texts and a client-side
        /// historyGoBack call.
        /// </summary>
        public virtual void InitializeBack1GenElement()
        {
            if (_btnBack1Gen == null)
            {
                _btnBack1Gen = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessDisplay.btnBack1Gen");
                _btnBack1Gen.Controller = this;
                _btnBack1Gen.Id = "btnBack1Gen";
                _btnBack1Gen.ParentElement = _trButtonRowTdButtonCellDivButtons;
                _btnBack1Gen.Title = new StringValueWrapper("Back");
                _btnBack1Gen.Text = new StringValueWrapper("Back");
                _btnBack1Gen.HelpText = new StringValueWrapper("Back");
                if (_btnBack1Gen.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();
                    var tempStringFormatValueWrapper = _btnBack1Gen.Text as StringFormatValueWrapper;
                    foreach (var tempValue in tempStringFormatValueWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Key = String.Empty, Value = (tempValue.HasValue ? tempValue.Value : String.Empty) });
                    }
                    _btnBack1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                {
                    var btn__btnBack1Gen_click = new MVCViewElementJavascriptMethodCallTrigger();
                    btn__btnBack1Gen_click.MethodName = "historyGoBack";
                    _btnBack1Gen.OnClick.Add(btn__btnBack1Gen_click);
                }
            }
        }

        /// <summary>
        /// Runs the base initialization first, then builds the form tree, then calls the
        /// OnAfterInitializeElements hook, so the hook sees finished elements. Because of the null
        /// guards, a second call does not rebuild anything; CleanElements has to run first to force
        /// a rebuild with fresh model values.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // Form: frmMainForm
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        #endregion

        #region Perspective Placeholders

        /// <summary>
        /// Looks up a perspective-specific placeholder value by key. The switch has no cases, so in
        /// this class it returns null for every perspective and key. Values such as the breadcrumb
        /// "Title" have to come from an override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> tempValue = null;
            switch (Model.CurrentPerspective)
            {
            }
            return tempValue;
        }

        /// <summary>
        /// Same lookup for help texts; it returns null for every perspective and key unless
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> tempHelpText = null;
            switch (Model.CurrentPerspective)
            {
            }
            return tempHelpText;
        }


        /// <summary>
        /// Same lookup for tool tips; it returns null for every perspective and key unless
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> tempTitle = null;
            switch (Model.CurrentPerspective)
            {
            }
            return tempTitle;
        }

        #endregion

        #region Clean Elements

        /// <summary>
        /// Sets every element field of the form tree back to null, so the next InitializeElements
        /// rebuilds all nodes and rereads the model. It does not reset _breadcrumb or
        /// availableScreenCodes, so those stay as first built.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMain = null;
            _trTopButtonRow = null;
            _trTopButtonRowTdCell1 = null;
            _trTopButtonRowTdCell1TblSubMenuTop = null;
            _trTopButtonRowTdCell1TblSubMenuTopTrRow1 = null;
            _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1 = null;
            _btnBackGen = null;
            _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2 = null;
            _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3 = null;
            _frmMainFormTblMainTrBatchInputProcessInformationRow = null;
            _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell = null;
            _fdsBatchInputProcessInformationArP2Gen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell = null;
            _spnNameGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCellSpnName = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell = null;
            _spnDescriptionGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCellSpnDescription = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell = null;
            _spnFileNameGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell = null;
            _spnFileDescriptionGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation = null;
            _trButtonRow = null;
            _trButtonRowTdButtonCell = null;
            _trButtonRowTdButtonCellDivButtons = null;
            _btnRunGen = null;
            _btnRun1Gen = null;
            _btnBack1Gen = null;
        }

        #endregion

        #region Fill Model

        /// <summary>
        /// Hook run by Index, after InitializeModelAttributes and ProcessIndexBoundArguments, to
        /// set default model values. It sets nothing in this class.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Hook run by Index right after the model is created. It is empty here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {

        }

        #region Main Form

        /// <summary>
        /// Entry point for copying posted form fields into the model. It reads nothing in this
        /// class, because the page only displays data.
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
        #endregion

        #endregion

        #region Model Initialization

        /// <summary>
        /// Creates a model for the Index init action with the perspective as stored, which may be
        /// null. Index itself builds its model directly and does not go through this method.
        /// </summary>
        protected override BatchInputProcessDisplayModel CreateModel()
        {
            return new BatchInputProcessDisplayModel(BatchInputProcessDisplayInitActionEnum.Index, _currentPerspective);
        }

        #endregion

        #region Actions

        #region Index

        /// <summary>
        /// GET entry for the page. It stores the id, creates a fresh model when model storage is
        /// enabled, and then runs the credit and meta-action gate around IndexInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id)
        {
            // Stored before anything else, because FillInitModelRequestMessage reads _indexId
            // later, inside IndexInternal, to ask the service for this process.
            _indexId = id;
            // The steps run in a fixed order: before-instantiation hook, new model,
            // after-instantiation hook, model attributes, bound arguments, default values, then
            // the context URL. Each step sees the results of the previous ones. Without model
            // storage no new model is created here.
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                Model = new BatchInputProcessDisplayModel(BatchInputProcessDisplayInitActionEnum.Index, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Stays the result when the credit or before-action check fails on an Ajax request, so
            // Ajax callers then receive an empty response.
            ActionResult ret = new EmptyResult();
            // The credit key is the controller name plus the action,
            // "BatchInputProcessDisplay.Index". The Run and download actions use the same form
            // with their own action names.
            if (HasCreditsToPerformAction("BatchInputProcessDisplay.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    ret = IndexInternal();
                    // The after-action hook runs whatever IndexInternal returned. Credits are
                    // booked only when IsActionSuccesful reports success afterwards.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessDisplay.Index", "BatchInputProcessDisplay", "CommonLibrary");
                    }
                }
                else
                {
                    // A failed before-action check adds a message. Non-Ajax requests then build
                    // the elements and render the view with the model as it stands, which has not
                    // been filled from the service.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!base.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits the action does not run at all. Non-Ajax requests
                // still get the view with a message, built from the unfilled model.
                AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }

        #region Business Logic

        /// <summary>
        /// Fills the model from the service, stops with an empty result if that step started a
        /// redirect, and otherwise builds the elements and view actions unless
        /// AvoidInitializingElements is set. The elements come after InitModel because several
        /// nodes read model values when they are built.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        #endregion

        /// <summary>
        /// Hook run by Index, when model storage is enabled, to apply bound request arguments to
        /// the new model. It is empty here.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link to this page carrying only the perspective. With the Default
        /// perspective it gives "Batchinput/BatchInputProcessDisplay/Index?Perspective=Default".
        /// The process id is not part of the link.
        /// </summary>
        protected virtual String GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Batchinput/BatchInputProcessDisplay/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion

        #region HyperLink

        /// <summary>
        /// Returns the Index link only when a model exists and was created for the Index init
        /// action; otherwise it returns null.
        /// </summary>
        protected override String GetHyperLink()
        {
            String hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == BatchInputProcessDisplayInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }
            return hyperLink;
        }

        #endregion

        #region Functional Block

        /// <summary>
        /// Returns the same fixed page id when there is no model or when the perspective is
        /// Default. For any other perspective it returns null.
        /// </summary>
        protected override String GetPageId()
        {
            String pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BatchInputProcessDisplayPerspectiveEnum.Default)
                {
                    pageId = "77000738";
                }
            }
            else
            {
                pageId = "77000738";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. It returns "batchinput."
        /// followed by the page id only for the Default perspective.
        /// </summary>
        protected override String GetPackageId()
        {
            String pageId = null;
            if (Model != null && Model.CurrentPerspective == BatchInputProcessDisplayPerspectiveEnum.Default)
            {
                pageId = "batchinput.77000738";
            }
            return pageId;
        }

        #endregion

        #region RunBatchInput

        /// <summary>
        /// Target of the plain Run button's Ajax call. It passes through the same credit and
        /// meta-action gate as Index but has no model storage block, so it works on the
        /// controller's current Model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RunBatchInput()
        {
            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("BatchInputProcessDisplay.RunBatchInput"))
            {
                if (ExecuteBeforeActionMetaAction("RunBatchInput"))
                {
                    ret = RunBatchInputInternal();
                    ExecuteAfterActionMetaAction("RunBatchInput");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessDisplay.RunBatchInput", "BatchInputProcessDisplay", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RunBatchInput");
                    if (!base.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }

        /// <summary>
        /// Only rebuilds the elements and view actions and renders the view; nothing in this class
        /// calls the service to start the batch input here.
        /// </summary>
        protected virtual ActionResult RunBatchInputInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion

        /// <summary>
        /// Backing field for RunBatchInputWithParametersPopupModelKey, set on each call of
        /// RunBatchInputWithParameters.
        /// </summary>
        private String _runBatchInputWithParametersPopupModelKey;
        #region RunBatchInputWithParameters

        /// <summary>
        /// Called through the callback URL of the parameter dialog. It first stores the popup model
        /// key, then, when model storage is enabled, runs the bound-argument hook and updates the
        /// context URL without creating a new model, and finally goes through the usual gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RunBatchInputWithParameters(String popupModelKey)
        {
            _runBatchInputWithParametersPopupModelKey = popupModelKey;
            if (ModelStorageEnabled) {
                ProcessRunBatchInputWithParametersBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("BatchInputProcessDisplay.RunBatchInputWithParameters"))
            {
                if (ExecuteBeforeActionMetaAction("RunBatchInputWithParameters"))
                {
                    ret = RunBatchInputWithParametersInternal();
                    ExecuteAfterActionMetaAction("RunBatchInputWithParameters");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessDisplay.RunBatchInputWithParameters", "BatchInputProcessDisplay", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RunBatchInputWithParameters");
                    if (!base.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }

        #region Business Logic

        /// <summary>
        /// Like RunBatchInputInternal, it rebuilds the elements and renders the view. The stored
        /// popup model key is left for overrides to use.
        /// </summary>
        protected virtual ActionResult RunBatchInputWithParametersInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion

        /// <summary>
        /// Hook run before the gate when model storage is enabled, for turning the popup result
        /// into model values. It is empty here.
        /// </summary>
        protected virtual void ProcessRunBatchInputWithParametersBoundArguments()
        {
        }
        #endregion

        #region DownloadFile

        /// <summary>
        /// Target of the file name link. It has the same gate as the other actions, with credit key
        /// "BatchInputProcessDisplay.DownloadFile".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadFile()
        {
            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("BatchInputProcessDisplay.DownloadFile"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadFile"))
                {
                    ret = DownloadFileInternal();
                    ExecuteAfterActionMetaAction("DownloadFile");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessDisplay.DownloadFile", "BatchInputProcessDisplay", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadFile");
                    if (!base.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }

        /// <summary>
        /// In this class it renders the page view; a subclass has to override it to return the file
        /// itself.
        /// </summary>
        protected virtual ActionResult DownloadFileInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion

        #endregion

        #region Pulling and Pushing Data

        /// <summary>
        /// Calls the service only when AvoidCallingInitTransaction is false. The client is disposed
        /// by the using block once the response arrives, and FillModel runs afterwards with the
        /// response kept in a local variable. If the service call throws, FillModel and the page
        /// name step are skipped and the exception propagates.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitBatchInputProcessDisplayModelResponseMessage resp;
                using (var service = new BatchinputServiceClient())
                {
                    var req = new InitBatchInputProcessDisplayModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = service.InitBatchInputProcessDisplayModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen's label sentence, with "Batch Input Process"
                // given as the fallback text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Batch Input Process"));
            }
        }

        /// <summary>
        /// Copies each part of the response only when it is not null, so a missing process or file
        /// leaves that model part unchanged. Each copied value is also set as OriginalValue, so
        /// value and original start out equal. OnAfterFillModel runs in every case.
        /// </summary>
        protected virtual void FillModel(InitBatchInputProcessDisplayModelResponseMessage resp)
        {
            if (resp.BatchInputProcess != null)
            {
                // The adapter receives the model's current value together with the service data,
                // so the transformation can work from what the model already holds.
                Model.BatchInputProcess.Value = BatchinputModelsAdapter.Transform(Model.BatchInputProcess.Value, resp.BatchInputProcess);
                Model.BatchInputProcess.OriginalValue = Model.BatchInputProcess.Value;
            }
            if (resp.BatchInputFile != null)
            {
                Model.BatchInputFile.Value = DocumentsModelsAdapter.Transform(Model.BatchInputFile.Value, resp.BatchInputFile);
                Model.BatchInputFile.OriginalValue = Model.BatchInputFile.Value;
            }
            OnAfterFillModel();
        }


        #region Fill Init Model Request Message

        /// <summary>
        /// Fills the request only for the Index init action. It sends the stored id, which may be
        /// null when Index was called without one, and the action name "Index" from the enum's
        /// ToString.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitBatchInputProcessDisplayModelRequestMessage req)
        {
            if (Model.InitAction == BatchInputProcessDisplayInitActionEnum.Index)
            {
                req.BatchInputProcessId = _indexId;
                req.ControllerInitActionName = BatchInputProcessDisplayInitActionEnum.Index.ToString();
            }
        }

        #endregion

        #endregion

    }
}
