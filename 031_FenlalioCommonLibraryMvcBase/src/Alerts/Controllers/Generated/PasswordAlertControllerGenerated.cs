/*
 * Serves a password-expiry alert page from an abstract MVC controller over PasswordAlertModel.
 * Index stores its query arguments, builds a fresh model when model storage is enabled, copies the
 * arguments in, checks credits and a before-action hook, then loads the model from the alerts
 * service and builds a nested tree of view elements whose texts and button targets read that
 * model. Each element initializer creates its element only while its field is null and takes its
 * parent from an already-built field, so the tree is built top-down from
 * InitializeMainFormElement. The Yes button redirects to ChangePassword's Index; the No button
 * calls Continue, which re-renders this view.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts;
using AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

























/*PROTECTED REGION - START: NAMESPACES*/
/*PROTECTED REGION - END*/
#endregion
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Controllers.Generated
{
    #region Class

    /// <summary>
    /// Class: PasswordAlertControllerGenerated
    /// </summary>
    public abstract class PasswordAlertControllerGenerated : AlneDexMVCControllerBase<PasswordAlertModel>
    {
        #region Constants
        /// <summary>
        /// AREA_NAME is shared by the page hyperlink, the Yes button's redirect trigger and the No
        /// button's Continue trigger, so all three routes stay inside the same area; changing it
        /// moves all of them together.
        /// </summary>
        private const string AREA_NAME = "Alerts";
        /// <summary>
        /// CONTROLLER_NAME is used both in the Index hyperlink path and as the target controller of
        /// the No button's Continue trigger, so that button always posts back to this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "PasswordAlert";
        /// <summary>
        /// VIEW_NAME is what every View(this.ViewName, Model) call in this class renders, including
        /// the fallback views returned when credits or the before-action hook fail.
        /// </summary>
        private const string VIEW_NAME = "PasswordAlert";
        #endregion
        #region Private Fields
        /// <summary>
        /// Field _currentPerspective
        /// </summary>
        private PasswordAlertPerspectiveEnum? _currentPerspective = null;
        /// <summary>
        /// Field _frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Field _frmMainFormTblContainer
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainer;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTable;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;
        /// <summary>
        /// Field _spnYourPasswordWillExpireInGen
        /// </summary>
        protected MVCViewSpan _spnYourPasswordWillExpireInGen;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2
        /// </summary>
        protected MVCViewSpan _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2;
        /// <summary>
        /// Field _spnDaysGen
        /// </summary>
        protected MVCViewSpan _spnDaysGen;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;
        /// <summary>
        /// Field _spnWeAdviseYouToUpdateItNowGen
        /// </summary>
        protected MVCViewSpan _spnWeAdviseYouToUpdateItNowGen;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;
        /// <summary>
        /// Field _spnDoYouWantToUpdateItNowGen
        /// </summary>
        protected MVCViewSpan _spnDoYouWantToUpdateItNowGen;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2;
        /// <summary>
        /// Field _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel;
        /// <summary>
        /// Field _btnYesIWantToUpdateItGen
        /// </summary>
        protected MVCViewButton _btnYesIWantToUpdateItGen;
        /// <summary>
        /// Field _btnNoIllChangeItLaterGen
        /// </summary>
        protected MVCViewButton _btnNoIllChangeItLaterGen;
        /// <summary>
        /// Field _indexRedirectUrl
        /// </summary>
        private string _indexRedirectUrl;
        /// <summary>
        /// Field _indexDaysLeft
        /// </summary>
        private int? _indexDaysLeft;
        /// <summary>
        /// Field availableScreenCodes
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion
        #region Inherited Properties
        /// <summary>
        /// Property ReleaseName
        /// </summary>
        public override string ReleaseName
        {
            // The same release label "CommonLibrary" is passed as the last argument of both
            // CreditViewAction calls, so the credit bookkeeping and this property name the same
            // release.
            get { return "CommonLibrary"; }
        }
        /// <summary>
        /// Property AreaName
        /// </summary>
        public override string AreaName
        {
            // Returns the AREA_NAME constant, so the area reported to the base class matches the
            // area used in this class's own routes.
            get { return AREA_NAME; }
        }
        /// <summary>
        /// Property ControllerName
        /// </summary>
        public override string ControllerName
        {
            // Returns the CONTROLLER_NAME constant, which is also the controller the Continue
            // trigger targets.
            get { return CONTROLLER_NAME; }
        }
        /// <summary>
        /// Property ViewName
        /// </summary>
        public override string ViewName
        {
            // Returns the VIEW_NAME constant used by every View call in this class.
            get { return VIEW_NAME; }
        }
        /// <summary>
        /// Property ScreenCode
        /// </summary>
        public override string ScreenCode
        {
            // ScreenCode prefixes the credit keys and the element codes and is looked up for the
            // page label; for example the Index credit key becomes
            // "CommonLibrary.Alerts.PasswordAlert" + ".PasswordAlert.Index", i.e.
            // "CommonLibrary.Alerts.PasswordAlert.PasswordAlert.Index".
            get { return "CommonLibrary.Alerts.PasswordAlert"; }
        }
        /// <summary>
        /// Property MasterPageName
        /// </summary>
        protected override string MasterPageName
        {
            // Names the master page the base class renders this view inside.
            get { return "Support"; }
        }
        #endregion
        #region Available Screens
        /// <summary>
        /// Method BreadCrumbAvailabledScreenCodes
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily on first call and the same instance is returned
            // afterwards, so anything a caller adds to it stays for the life of this controller
            // instance; here it starts empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Method DisableAccessValidation
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            // Always answers true to the base class, so for this screen the base class receives a
            // request to disable access validation; the local variable only holds that constant
            // answer.
            bool disableAccessValidation = true;
            return disableAccessValidation;
        }
        #endregion
        #region GenerateElements
        /// <summary>
        /// Method InitializeMainFormElement
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-METHOD*/
            if (_frmMainForm == null)
            {
                // The root form is created with a null code, unlike the text spans and buttons,
                // and is only built while the field is null, so repeated calls reuse the existing
                // tree.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The child collection is created before the container initializer runs; the field
                // is already assigned at this point, which matters because the container reads
                // _frmMainForm as its ParentElement.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                // Publishing the root under ViewData["frmMainForm"] is how the view gets the whole
                // tree; children are reached through ChildElements from here.
                ViewData["frmMainForm"] = _frmMainForm;
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerElement
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-METHOD*/
            if (_frmMainFormTblContainer == null)
            {
                // The outer table takes _frmMainForm as its parent, so it must be built after the
                // form field is assigned; calling this alone beforehand would leave its parent
                // null.
                _frmMainFormTblContainer = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "ErrorPageTable",
                    ParentElement = _frmMainForm
                };
                _frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Only one row is built in the outer table; its single cell holds every visible
                // part of the alert.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                // Rows use a Cells collection rather than ChildElements, and the collection must
                // exist before the cell initializer's result is added to it.
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = _frmMainFormTblContainer
                };
                _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell2Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2 == null)
            {
                // The single cell of the outer row wraps the inner notification table; its parent
                // is the row field set just before.
                _frmMainFormTblContainerTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2",
                    ParentElement = _frmMainFormTblContainerTrRow1
                };
                _frmMainFormTblContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell2TableElement();
                _frmMainFormTblContainerTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTable);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableElement
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTable == null)
            {
                // The inner notification table holds a title row and a message row, added in that
                // order, which fixes their vertical order on the page.
                _frmMainFormTblContainerTrRow1TdCell2TblTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable",
                    CssClass = "NotificationContentStyle",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell2TableRow1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1);
                InitializeMainFormContainerRow1Cell2TableRow2Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 == null)
            {
                // Title row of the notification table; it has one cell that spans both columns of
                // the message row below.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell2TableRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow1Cell1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-1-CELL-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 == null)
            {
                // The span of 2 matches the two cells of the second row (image cell and message
                // cell), so the title stretches across both.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1,
                    ColumnSpan = new IntValueWrapper(2)
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable);
                // The span is assigned again after the nested table is attached; both assignments
                // set the same value 2.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-1-CELL-1-TABLE-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable == null)
            {
                // A nested title table inside the spanning cell; it has one row with one cell that
                // carries the sentence spans.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable",
                    CssClass = "ErrorPageTitleTable",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-1-CELL-1-TABLE-ROW-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 == null)
            {
                // The single row of the title table; its one cell is built next and added to
                // Cells.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-1-CELL-1-TABLE-ROW-1-CELL-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
            {
                // Three spans are added in this order to form one sentence: fixed text, the day
                // count from the model, then " days!"; for DaysLeft 5 the page reads "Your
                // Password will expire in 5 days!".
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeYourPasswordWillExpireInGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_spnYourPasswordWillExpireInGen);
                InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Spn2Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2);
                InitializeDaysGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_spnDaysGen);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeYourPasswordWillExpireInGenElement
        /// </summary>
        public virtual void InitializeYourPasswordWillExpireInGenElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-YOUR-PASSWORD-WILL-EXPIRE-IN-GEN-METHOD*/
            if (_spnYourPasswordWillExpireInGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var text = new StringValueWrapper("Your Password will expire in ");
                // Text elements pass a screen-qualified element code to the constructor, while
                // pure layout elements pass null.
                _spnYourPasswordWillExpireInGen = new MVCViewSpan("CommonLibrary.Alerts.PasswordAlert.spnYourPasswordWillExpireInGen")
                {
                    Controller = this,
                    Id = "spnYourPasswordWillExpireInGen",
                    CssClass = "ErrorPageMainTitle",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // Only when the text is a format wrapper are its values serialized into a
                // data-sentencevalues attribute; otherwise no attribute is written.
                if (_spnYourPasswordWillExpireInGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _spnYourPasswordWillExpireInGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // Each value becomes a pair with an empty Key, and a value without content
                        // becomes an empty string; values "5" and an unset one give two pairs with
                        // Values "5" and "".
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnYourPasswordWillExpireInGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Spn2Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Spn2Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-1-CELL-1-TABLE-ROW-1-CELL-1-SPN-2-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2 == null)
            {
                // This span has no element code and no fixed text; its content comes only from the
                // model.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2 = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1_spnSpn2",
                    CssClass = "ErrorPageMainTitle",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1
                };
                // The text is read from Model.DaysLeft at build time, so the model must be filled
                // before elements are built; when DaysLeft has no value the span text is null and
                // the sentence shows no number.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2.Text = (IValueWrapper<string>)(Model.DaysLeft.HasValue ? Model.DaysLeft : null);
                // Same serialization check as the fixed spans, applied to whatever the model value
                // was cast to.
                if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeDaysGenElement
        /// </summary>
        public virtual void InitializeDaysGenElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-DAYS-GEN-METHOD*/
            if (_spnDaysGen == null)
            {
                // The leading space keeps the count from running into "days" when the three spans
                // are rendered side by side.
                var text = new StringValueWrapper(" days!");
                // Final span of the title sentence; it has the same CSS class as the first two so
                // the three read as one heading.
                _spnDaysGen = new MVCViewSpan("CommonLibrary.Alerts.PasswordAlert.spnDaysGen")
                {
                    Controller = this,
                    Id = "spnDaysGen",
                    CssClass = "ErrorPageMainTitle",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_spnDaysGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _spnDaysGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnDaysGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 == null)
            {
                // The message row has two cells, image cell first and message cell second, which
                // is why the title cell above spans 2.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell2TableRow2Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1);
                InitializeMainFormContainerRow1Cell2TableRow2Cell2Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 == null)
            {
                // The image cell has no children; anything shown there comes from its CSS class
                // alone.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1",
                    CssClass = "WarningPageImageCell",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2
                };
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 == null)
            {
                // The message cell holds a nested message table built next.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-TABLE-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable == null)
            {
                // The message table gets three rows added in order: the advice line, the question
                // line and the button row.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable",
                    CssClass = "ErrorPageMessageTable",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1);
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4);
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-TABLE-ROW-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 == null)
            {
                // First message row, carrying the advice text in its single cell.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-TABLE-ROW-1-CELL-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 == null)
            {
                // The cell's CSS class string is used as written; changing it changes which style
                // rule applies.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1",
                    CssClass = "ErroPageMessage",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The advice span is built and then added as the cell's only child.
                InitializeWeAdviseYouToUpdateItNowGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_spnWeAdviseYouToUpdateItNowGen);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeWeAdviseYouToUpdateItNowGenElement
        /// </summary>
        public virtual void InitializeWeAdviseYouToUpdateItNowGenElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-WE-ADVISE-YOU-TO-UPDATE-IT-NOW-GEN-METHOD*/
            if (_spnWeAdviseYouToUpdateItNowGen == null)
            {
                // Fixed advice text; it has no format values, so the sentence-values block below
                // only runs if the wrapper is a format wrapper.
                var text = new StringValueWrapper("We advise you to update it now!");
                _spnWeAdviseYouToUpdateItNowGen = new MVCViewSpan("CommonLibrary.Alerts.PasswordAlert.spnWeAdviseYouToUpdateItNowGen")
                {
                    Controller = this,
                    Id = "spnWeAdviseYouToUpdateItNowGen",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_spnWeAdviseYouToUpdateItNowGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _spnWeAdviseYouToUpdateItNowGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnWeAdviseYouToUpdateItNowGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-TABLE-ROW-4-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 == null)
            {
                // Second message row, holding the question that the buttons answer.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-TABLE-ROW-4-CELL-1-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 == null)
            {
                // Single cell of the question row with the same message CSS class as the advice
                // cell.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4_tdCell1",
                    CssClass = "ErroPageMessage",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDoYouWantToUpdateItNowGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_spnDoYouWantToUpdateItNowGen);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeDoYouWantToUpdateItNowGenElement
        /// </summary>
        public virtual void InitializeDoYouWantToUpdateItNowGenElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-DO-YOU-WANT-TO-UPDATE-IT-NOW-GEN-METHOD*/
            if (_spnDoYouWantToUpdateItNowGen == null)
            {
                // Fixed question text shared by HelpText, Title and Text.
                var text = new StringValueWrapper("Do you want to update it now?");
                _spnDoYouWantToUpdateItNowGen = new MVCViewSpan("CommonLibrary.Alerts.PasswordAlert.spnDoYouWantToUpdateItNowGen")
                {
                    Controller = this,
                    Id = "spnDoYouWantToUpdateItNowGen",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_spnDoYouWantToUpdateItNowGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _spnDoYouWantToUpdateItNowGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnDoYouWantToUpdateItNowGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-TABLE-ROW-5-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 == null)
            {
                // Last message row, containing only the button panel cell.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell2Element();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell2Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell2Element()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-TABLE-ROW-5-CELL-2-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2 == null)
            {
                // This row has one cell but spans 2 columns, keeping the buttons as wide as the
                // two-column layout above.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5_tdCell2",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5,
                    ColumnSpan = new IntValueWrapper(2)
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell2LastAcknowledgeDatePanelElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel);
                // The span is set again after the panel is attached; both assignments give 2.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2.ColumnSpan = new IntValueWrapper(2);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell2LastAcknowledgeDatePanelElement
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell2LastAcknowledgeDatePanelElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-MAIN-FORM-CONTAINER-ROW-1-CELL-2-TABLE-ROW-2-CELL-2-TABLE-ROW-5-CELL-2-LAST-ACKNOWLEDGE-DATE-PANEL-METHOD*/
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel == null)
            {
                // The right-aligned panel receives the Yes button first and the No button second,
                // which sets their order on screen.
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5_tdCell2_divLastAcknowledgeDatePanel",
                    CssClass = "AlignRight",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2
                };
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeYesIWantToUpdateItGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel.ChildElements.Add(_btnYesIWantToUpdateItGen);
                InitializeNoIllChangeItLaterGenElement();
                _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel.ChildElements.Add(_btnNoIllChangeItLaterGen);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeYesIWantToUpdateItGenElement
        /// </summary>
        public virtual void InitializeYesIWantToUpdateItGenElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-YES-I-WANT-TO-UPDATE-IT-GEN-METHOD*/
            if (_btnYesIWantToUpdateItGen == null)
            {
                // Label of the button that leads to the password change page.
                var text = new StringValueWrapper("Yes, I want to update it");
                _btnYesIWantToUpdateItGen = new MVCViewButton("CommonLibrary.Alerts.PasswordAlert.btnYesIWantToUpdateItGen")
                {
                    Controller = this,
                    Id = "btnYesIWantToUpdateItGen",
                    CssClass = "FenlalioGreenButton",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnYesIWantToUpdateItGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _btnYesIWantToUpdateItGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnYesIWantToUpdateItGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The redirect target is ChangePassword's Index in the same area; the three
                // argument values are taken from the model when the button is built, so the model
                // must already hold RedirectUrl, CurrentUrl and CurrentPageName, which
                // InitModelInternal sets.
                _btnYesIWantToUpdateItGen.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ChangePassword",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name = "redirectUrl", Value = (IMVCViewArgumentValue)Model.RedirectUrl },
                        new MVCViewArgument { Name = "prevCtxUrl", Value = (IMVCViewArgumentValue)Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = (IMVCViewArgumentValue)Model.CurrentPageName }
                    })
                });
                // The action key "ChangePassword.Index" passed here names the same controller and
                // action as the redirect trigger above.
                GetServiceActionConfiguration(new string[] { "ChangePassword.Index" }, _btnYesIWantToUpdateItGen);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeNoIllChangeItLaterGenElement
        /// </summary>
        public virtual void InitializeNoIllChangeItLaterGenElement()
        {
            /*PROTECTED REGION - START: INITIALIZE-NO-ILL-CHANGE-IT-LATER-GEN-METHOD*/
            if (_btnNoIllChangeItLaterGen == null)
            {
                // Label of the button that dismisses the alert for now.
                var text = new StringValueWrapper("No, I´ll change it later");
                _btnNoIllChangeItLaterGen = new MVCViewButton("CommonLibrary.Alerts.PasswordAlert.btnNoIllChangeItLaterGen")
                {
                    Controller = this,
                    Id = "btnNoIllChangeItLaterGen",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnNoIllChangeItLaterGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _btnNoIllChangeItLaterGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnNoIllChangeItLaterGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger is added to the button's existing OnClick collection rather than
                // replacing it.
                var onClickTriggers = _btnNoIllChangeItLaterGen.OnClick;
                var continueTrigger = new MVCViewElementCallActionTrigger();
                continueTrigger.AreaName = AREA_NAME;
                continueTrigger.ControllerName = CONTROLLER_NAME;
                continueTrigger.ActionName = "Continue";
                // UseAjax false with a GET means the browser performs a full navigation to
                // Continue instead of an asynchronous call.
                continueTrigger.UseAjax = false;
                // BlockForm true asks the client side to block the form while the request is in
                // progress.
                continueTrigger.BlockForm = true;
                continueTrigger.Method = HttpVerbs.Get;
                onClickTriggers.Add(continueTrigger);
                // The key "PasswordAlert.Continue" is the same string the Continue action checks
                // for credits, so button configuration and action credit use one key.
                GetServiceActionConfiguration(new string[] { "PasswordAlert.Continue" }, _btnNoIllChangeItLaterGen);
            }
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeElements
        /// </summary>
        public override void InitializeElements()
        {
            // Call parent to inicialize base Elmenets, if any
            base.InitializeElements();
            /*PROTECTED REGION - START: INITIALIZE-ELEMENTS-METHOD*/
            this.InitializeMainFormElement();
            /*PROTECTED REGION - END*/
            /*PROTECTED REGION - START: INITIALIZE-ELEMENTS*/
            /*PROTECTED REGION - END*/
            OnAfterInitializeElements();
        }
        #endregion
        /// <summary>
        /// Method InitializePerspectivePlaceholderValue
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has no cases, so this returns null for every perspective; values exist
            // only if cases are added.
            IValueWrapper<string> retStrValue = null;
            switch (Model.CurrentPerspective)
            {
                /*PROTECTED REGION - START: INITIALIZE-PLACEHOLDER-VALUES*/
                /*PROTECTED REGION - END*/
            }
            return retStrValue;
        }
        /// <summary>
        /// Method InitializePerspectivePlaceholderHelpText
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Like the value lookup, this returns null for every perspective because the switch
            // has no cases.
            IValueWrapper<string> retStrValue = null;
            switch (Model.CurrentPerspective)
            {
                /*PROTECTED REGION - START: INITIALIZE-PLACEHOLDER-HELP-TEXT*/
                /*PROTECTED REGION - END*/
            }
            return retStrValue;
        }
        /// <summary>
        /// Method InitializePerspectivePlaceholderToolTip
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for every perspective; callers must handle a null tooltip.
            IValueWrapper<string> retStrValue = null;
            switch (Model.CurrentPerspective)
            {
                /*PROTECTED REGION - START: INITIALIZE-PLACEHOLDER-TITLES*/
                /*PROTECTED REGION - END*/
            }
            return retStrValue;
        }
        #region Clean Elements
        /// <summary>
        /// Method CleanElements
        /// </summary>
        protected virtual void CleanElements()
        {
            /*PROTECTED REGION - START: CLEAN-ELEMENTS*/
            /*PROTECTED REGION - END*/
            /// <summary>
            /// Elmenet _frmMainForm
            /// </summary>
            _frmMainForm = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainer
            /// </summary>
            _frmMainFormTblContainer = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1
            /// </summary>
            _frmMainFormTblContainerTrRow1 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTable
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTable = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = null;
            /// <summary>
            /// Elmenet _spnYourPasswordWillExpireInGen
            /// </summary>
            _spnYourPasswordWillExpireInGen = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1SpnSpn2 = null;
            /// <summary>
            /// Elmenet _spnDaysGen
            /// </summary>
            _spnDaysGen = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = null;
            /// <summary>
            /// Elmenet _spnWeAdviseYouToUpdateItNowGen
            /// </summary>
            _spnWeAdviseYouToUpdateItNowGen = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = null;
            /// <summary>
            /// Elmenet _spnDoYouWantToUpdateItNowGen
            /// </summary>
            _spnDoYouWantToUpdateItNowGen = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2 = null;
            /// <summary>
            /// Elmenet _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel
            /// </summary>
            _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell2DivLastAcknowledgeDatePanel = null;
            /// <summary>
            /// Elmenet _btnYesIWantToUpdateItGen
            /// </summary>
            _btnYesIWantToUpdateItGen = null;
            /// <summary>
            /// Elmenet _btnNoIllChangeItLaterGen
            /// </summary>
            _btnNoIllChangeItLaterGen = null;
        }
        #endregion
        #region Set Model Default Value
        /// <summary>
        /// Method SetModelDefaultValues
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            /*PROTECTED REGION - START: GENERAL-MODEL-DEFAULT*/
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method InitializeModelAttributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            /*PROTECTED REGION - START: INITIALIZE-MODEL-ATTRIBUTES*/
            /*PROTECTED REGION - END*/
        }
        #endregion
        #region Main Methods
        /// <summary>
        /// Method FillModelWithMainFormFormData
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            /*PROTECTED REGION - START: FILL-MAIN-FORM-MODEL*/
            /*PROTECTED REGION - END*/
            /*PROTECTED REGION - START: FILL-MODEL-FORM*/
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method MainFormUpdateReferenceDataVersionNorm
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            /*PROTECTED REGION - START: MainForm-UpdateReferenceDataVersionNorm*/
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method MainFormExtensibleAttributesUpdate
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
            /*PROTECTED REGION - START: MainForm-ExtensibleAttributesUpdate*/
            /*PROTECTED REGION - END*/
        }
        #endregion
        #region InitModel
        /// <summary>
        /// Method CreateModel
        /// </summary>
        protected override PasswordAlertModel CreateModel()
        {
            // The perspective passed here is the private field, which this class initializes to
            // null and never assigns, whereas Index falls back to Default.
            return new PasswordAlertModel(PasswordAlertInitActionEnum.Index, _currentPerspective);

        }
        #endregion
        #region Initial Navigation Action
        /// <summary>
        /// Method Index
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(
            string redirectUrl,
            int? daysLeft)
        {
            // retView is assigned on every branch below, so the method always returns a result.
            ActionResult retView;

            // The arguments are kept in fields because ProcessIndexBoundArguments takes no
            // parameters and reads them from here.
            _indexRedirectUrl = redirectUrl;
            _indexDaysLeft = daysLeft;

            // Model creation order: instantiate, run the after-instantiation hook, initialize
            // attributes, copy bound arguments, apply defaults, then update the context URL;
            // defaults run after the arguments, so defaults can override them.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Because _currentPerspective is null in this class, the model here always starts
                // with the Default perspective and the Index init action.
                Model = new PasswordAlertModel(PasswordAlertInitActionEnum.Index, _currentPerspective ?? PasswordAlertPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // The credit key "PasswordAlert.Index" is checked before any hook runs; without
            // credits the alert is not loaded and only a message is added.
            if (HasCreditsToPerformAction("PasswordAlert.Index"))
            {
                // The before-action hook can veto the action; only when it returns true is the
                // model loaded and the after-action hook run.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    retView = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credit is consumed only after a successful action; for this screen the
                        // key is "CommonLibrary.Alerts.PasswordAlert.PasswordAlert.Index".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordAlert.Index", "PasswordAlert", "CommonLibrary");
                    }
                }
                else
                {
                    // On a veto, a failure message is added, and then non-Ajax requests get the
                    // view re-rendered with freshly built elements while Ajax requests get an
                    // empty result.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        /*PROTECTED REGION - START: BEFORE-ACTION-FAILED-INDEX-PASSWORDALERT*/
                        InitializeElements();
                        /*PROTECTED REGION - END*/
                        retView = View(this.ViewName, Model);
                    }
                    else
                    {
                        /*PROTECTED REGION - START: BEFORE-ACTION-FAILED-AJAX-INDEX-PASSWORDALERT*/
                        /*PROTECTED REGION - END*/
                        retView = new EmptyResult();
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same split: full view for normal requests, empty
                // result for Ajax.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    /*PROTECTED REGION - START: NO-CREDITS-ACTION-FAILED-INDEX-PASSWORDALERT*/
                    InitializeElements();
                    /*PROTECTED REGION - END*/
                    retView = View(this.ViewName, Model);
                }
                else
                {
                    /*PROTECTED REGION - START: NO-CREDITS-ACTION-FAILED-AJAX-INDEX-PASSWORDALERT*/
                    /*PROTECTED REGION - END*/
                    retView = new EmptyResult();
                }
            }
            return retView;
        }
        /// <summary>
        /// Method IndexInternal
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Starts as an empty result so the early return for a redirected request sends nothing
            // to render.
            ActionResult retView = new EmptyResult();
            /*PROTECTED REGION - START: BEFORE-INDEX-ACTION-INTERNAL*/
            /*PROTECTED REGION - END*/

            InitModel();

            /*PROTECTED REGION - START: AFTER-INIT-MODEL-INDEX-ACTION-INTERNAL*/
            /*PROTECTED REGION - END*/

            if (IsRequestBeingRedirected)
            {
                /*PROTECTED REGION - START: IS-REQUEST-BEING-REDIRECTED-INDEX-ACTION-INTERNAL*/
                /*PROTECTED REGION - END*/
                return retView;
            }

            // When elements are skipped, the view is still rendered with the model, but ViewData
            // gets no form tree from this call.
            if (!AvoidInitializingElements)
            {
                InitializeElements();

                // View actions are initialized after the elements so they can work with the
                // finished tree.
                InitializeViewActions();

                /*PROTECTED REGION - START: AFTER-INIT-ELEMENTS-INDEX-ACTION-INTERNAL*/
                /*PROTECTED REGION - END*/
            }
            /*PROTECTED REGION - START: BEFORE-RETURN-INDEX-ACTION-INTERNAL*/
            /*PROTECTED REGION - END*/

            retView = View(this.ViewName, Model);

            /*PROTECTED REGION - START: AFTER-RETURN-INDEX-ACTION-INTERNAL*/
            /*PROTECTED REGION - END*/
            return retView;
        }
        #endregion
        #region Process Bound Arguments
        /// <summary>
        /// Method ProcessIndexBoundArguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Copies the stored query values into the model wrappers; a null redirectUrl or
            // daysLeft is written as is, leaving the wrapper without a value.
            Model.RedirectUrl.Value = _indexRedirectUrl;
            Model.DaysLeft.Value = _indexDaysLeft;
        }
        #endregion
        #region Builders
        /// <summary>
        /// Method GetIndexHyperLink
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative path starting "Alerts/PasswordAlert/Index" followed by the
            // perspective as the first query parameter.
            var builder = new StringBuilder();
            builder.Append($"{AREA_NAME}/{CONTROLLER_NAME}/Index");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Since the perspective already opened the query with '?', first is false, so each
            // later parameter gets '&'; with Default perspective and DaysLeft 5 only, the link
            // ends "Index?Perspective=Default&DaysLeft=5".
            var first = false;
            if (Model.RedirectUrl.HasValue)
            {
                builder.Append(first ? '?' : '&');
                // The wrapper itself is formatted here, so the text written depends on the
                // wrapper's string form.
                builder.AppendFormat("{0}={1}", "RedirectUrl", Model.RedirectUrl);
                first = false;
            }
            if (Model.DaysLeft.HasValue)
            {
                builder.Append(first ? '?' : '&');
                builder.AppendFormat("{0}={1}", "DaysLeft", Model.DaysLeft);
                first = false;
            }

            return builder.ToString();
        }
        #endregion
        #region Meta Information
        /// <summary>
        /// Method GetHyperLink
        /// </summary>
        protected override string GetHyperLink()
        {
            // Returns null when there is no model or when the init action is anything other than
            // Index.
            string retLink = null;
            if (this.Model != null)
            {
                // Only the Index init action has a case, so only it yields a link.
                switch (Model.InitAction)
                {
                    case PasswordAlertInitActionEnum.Index:
                        retLink = GetIndexHyperLink();
                        break;
                }
            }
            return retLink;
        }
        /// <summary>
        /// Method GetPageId
        /// </summary>
        protected override string GetPageId()
        {
            // With a model, only the Default perspective yields the id; any other perspective
            // returns null.
            string retId = null;

            if (this.Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case PasswordAlertPerspectiveEnum.Default:
                        retId = "77000419";
                        break;
                }
            }
            else
            {
                // Without a model the same id literal is returned as for the Default perspective.
                retId = "77000419";
            }
            return retId;
        }
        /// <summary>
        /// Method GetPackageId
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, this returns null when there is no model.
            string retId = null;

            if (this.Model != null)
            {
                /*PROTECTED REGION - START: GET-PACKAGE-ID*/
                /*PROTECTED REGION - END*/

                switch (Model.CurrentPerspective)
                {
                    case PasswordAlertPerspectiveEnum.Default:
                        retId = "alerts.77000419"; // package id for LookAndFeel purposes
                        break;
                    /*PROTECTED REGION - START: GET-PACKAGE-ID-BY-PERSPECTIVE*/
                    /*PROTECTED REGION - END*/
                }
            }

            return retId;
        }
        #endregion
        #region Actions

        #region Action Continue
        /// <summary>
        /// Method Continue
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Continue()
        {
            // Continue has the same credit and hook structure as Index but creates no model and
            // does not call the alerts service.
            ActionResult retView;

            // The credit key matches the one configured on the No button.
            if (HasCreditsToPerformAction("PasswordAlert.Continue"))
            {
                if (this.ExecuteBeforeActionMetaAction("Continue"))
                {
                    // The after-action hook and credit consumption run only on the path where the
                    // before-action hook allowed the action.
                    retView = ContinueInternal();
                    this.ExecuteAfterActionMetaAction("Continue");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordAlert.Continue", "PasswordAlert", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Continue");
                    if (!Request.IsAjaxRequest())
                    {
                        /*PROTECTED REGION - START: BEFORE-ACTION-FAILED-CONTINUE-PASSWORDALERT*/
                        InitializeElements();
                        /*PROTECTED REGION - END*/
                        retView = View(this.ViewName, Model);
                    }
                    else
                    {
                        /*PROTECTED REGION - START: BEFORE-ACTION-FAILED-AJAX-CONTINUE-PASSWORDALERT*/
                        /*PROTECTED REGION - END*/
                        retView = new EmptyResult();
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    /*PROTECTED REGION - START: NO-CREDITS-ACTION-FAILED-CONTINUE-PASSWORDALERT*/
                    InitializeElements();
                    /*PROTECTED REGION - END*/
                    retView = View(this.ViewName, Model);
                }
                else
                {
                    /*PROTECTED REGION - START: NO-CREDITS-ACTION-FAILED-AJAX-CONTINUE-PASSWORDALERT*/
                    /*PROTECTED REGION - END*/
                    retView = new EmptyResult();
                }
            }
            return retView;
        }

        /// <summary>
        /// Method ContinueInternal
        /// </summary>
        protected virtual ActionResult ContinueInternal()
        {
            // Builds elements and view actions and re-renders the alert view; Model must already
            // be available, because element building reads DaysLeft, RedirectUrl, CurrentUrl and
            // CurrentPageName from it.
            ActionResult retView;

            // Element initializers skip any element whose field is already set, so elements left
            // from an earlier build in this instance are reused as they are.
            InitializeElements();

            InitializeViewActions();
            /*PROTECTED REGION - START: CONTINUE-INTERNAL-PREPARE-VIEW-FORM-PASSWORDALERT*/
            /*PROTECTED REGION - END*/

            retView = View(this.ViewName, Model);
            return retView;
        }
        #endregion

        #endregion
        #region InitModel
        /// <summary>
        /// Method PasswordAlert.InitModelInternal, used to initialize the model
        /// when called from ASP.NET MVC code.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and the model
            // keeps only the values set earlier in Index.
            if (!AvoidCallingInitTransaction)
            {
                /*PROTECTED REGION - START: INIT-MODEL-START*/
                /*PROTECTED REGION - END*/
                /*PROTECTED REGION - START: BEFORE-INIT-MODEL*/
                /*PROTECTED REGION - END*/
                AlertsServiceClient client = null;
                // The response starts null and is assigned inside the using block; FillModel reads
                // its properties, so a response is needed here.
                InitPasswordAlertModelResponseMessage resp = null;
                Fenlalio.CommonLibrary.Services.Contracts.Alerts.InitPasswordAlertModelRequestMessage req;
                // The using block disposes the service client as soon as the call returns, before
                // the model is filled.
                using (client = new AlertsServiceClient())
                {
                    // The request is built from the current user context, then
                    // FillInitModelRequestMessage adds the fields chosen by init action.
                    req = new InitPasswordAlertModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    /*PROTECTED REGION - START: EXECUTE-INIT-MODEL-TRANSACTION-START*/
                    /*PROTECTED REGION - END*/
                    resp = client.InitPasswordAlertModel(req);
                    /*PROTECTED REGION - START: EXECUTE-INIT-MODEL-TRANSACTION-END*/
                    /*PROTECTED REGION - END*/
                }
                /*PROTECTED REGION - START: BEFORE-FILL-MODEL*/
                /*PROTECTED REGION - END*/
                FillModel(resp);
                /*PROTECTED REGION - START: AFTER-FILL-MODEL*/
                /*PROTECTED REGION - END*/
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Password Expiration Alert"));
                /*PROTECTED REGION - START: AFTER-INIT-MODEL*/
                /*PROTECTED REGION - END*/

                /*PROTECTED REGION - START: INIT-MODEL-END*/
                /*PROTECTED REGION - END*/
            }
            /*PROTECTED REGION - START: INIT-MODEL*/
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method FillModel
        /// </summary>
        protected virtual void FillModel(InitPasswordAlertModelResponseMessage resp)
        {
            /*PROTECTED REGION - START: FILL-MODEL-START*/
            /*PROTECTED REGION - END*/
            /*PROTECTED REGION - START: FILL-MODEL-BEGIN*/
            /*PROTECTED REGION - END*/

            if(resp.RedirectUrl != null)
            {
                // A non-null service value replaces the value bound from the query, and
                // OriginalValue is set to the same value so both hold the loaded value.
                Model.RedirectUrl.Value = resp.RedirectUrl;
                Model.RedirectUrl.OriginalValue = Model.RedirectUrl.Value;
            }

            // When the service returns no day count, the DaysLeft bound from the query string
            // stays in the model and is what the alert sentence shows.
            if(resp.DaysLeft != null)
            {
                Model.DaysLeft.Value = resp.DaysLeft;
                Model.DaysLeft.OriginalValue = Model.DaysLeft.Value;
            }

            // The after-fill hook runs once both fields have been applied, so it sees the final
            // loaded values.
            OnAfterFillModel();
            /*PROTECTED REGION - START: FILL-MODEL-END*/
            /*PROTECTED REGION - END*/
        }
        /// <summary>
        /// Method FillInitModelRequestMessage
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitPasswordAlertModelRequestMessage req)
        {
            /*PROTECTED REGION - START: FILL-INIT-MODEL-REQUEST-METHOD*/
            /*PROTECTED REGION - END*/
            /*PROTECTED REGION - START: FILL-INIT-MODEL-REQUEST-START*/
            /*PROTECTED REGION - END*/
            switch (Model.InitAction)
            {
                /*PROTECTED REGION - START: FILL-INIT-MODEL-REQUEST-INTERNAL*/
                /*PROTECTED REGION - END*/
            }
            /*PROTECTED REGION - START: FILL-INIT-MODEL-REQUEST-END*/
            /*PROTECTED REGION - END*/
        }
        #endregion
    }
    #endregion
}
