/*
 * Builds and serves a change-password screen as an abstract MVC controller over a
 * ChangePasswordModel. It assembles a tree of view elements: a toolbar with Logout, Save and Close
 * buttons, a page title, an information message, and label/field/validation rows for username,
 * original, new and confirm password, each input bound to a model node. Index creates the model
 * when model storage is enabled, copies its redirectUrl argument into it, checks credits and a
 * before-action hook, and renders the view. Save binds posted form data, validates, checks credits
 * and hooks, and hands the work to the overridable SaveInternal. Each element initializer builds
 * its element only while its field is null, assigning the element before building its children,
 * and CleanElements resets every field so the tree can be rebuilt.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Controllers.Generated
{
    /// <summary>
    /// Controller for ChangePassword screen
    /// </summary>
    public abstract class ChangePasswordControllerGenerated : AlneDexMVCControllerBase<ChangePasswordModel>
    {
        #region Constants

        /// <summary>
        /// Area Name
        /// </summary>
        private const string AREA_NAME = "Alerts";

        /// <summary>
        /// Controller name
        /// </summary>
        private const string CONTROLLER_NAME = "ChangePassword";

        /// <summary>
        /// View name
        /// </summary>
        private const string VIEW_NAME = "ChangePassword";

        /// <summary>
        /// Toolbar items ordered by to be rendered
        /// </summary>
        protected enum ToolbarEnum
        {
            /// <summary>
            /// The toolbar widget is typed on these three values, which match the three buttons
            /// placed on it below. Edit is the value given to the widget as DefaultSelected.
            /// </summary>
            Back,
            Edit,
            ClosePopUp,
        }

        #endregion

        #region Instance fields

        /// <summary>
        /// Current perspective
        /// </summary>
        private Alerts.Models.ChangePasswordPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Main form
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Main table
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// Row with toolbar on the left
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;

        /// <summary>
        /// Column with left toolbar
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;

        /// <summary>
        /// Toolbar containing page instructions
        /// </summary>
        protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;

        /// <summary>
        /// Save Button
        /// </summary>
        protected MVCViewButton _btnEdit;

        /// <summary>
        /// Close PopUp button
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp;

        /// <summary>
        /// Back button
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack;

        /// <summary>
        /// Title row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;

        /// <summary>
        /// Title cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;

        /// <summary>
        /// Page title element
        /// </summary>
        protected MVCViewSpan _spnPageTitle;

        /// <summary>
        /// Fieldset containing section elements
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsFieldSectionFieldSet;

        /// <summary>
        /// Table with section elements
        /// </summary>
        protected MVCViewTable _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable;

        /// <summary>
        /// Explanation Row 0
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0;

        /// <summary>
        /// Explanation Cell 1
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1;

        /// <summary>
        /// Informational div
        /// </summary>
        protected MVCViewDiv _divDInfo;

        /// <summary>
        /// Table that contains the informational message
        /// </summary>
        protected MVCViewTable _divDInfoTblInfo;

        /// <summary>
        /// Row containing the informational message
        /// </summary>
        protected MVCViewTableRow _divDInfoTblInfoTrR1;

        /// <summary>
        /// Cell holding the information message
        /// </summary>
        protected MVCViewTableCell _divDInfoTblInfoTrR1TdC1;

        /// <summary>
        /// Information image
        /// </summary>
        protected MVCViewImage _imgInfoImgP2Gen;

        /// <summary>
        /// Info message 1
        /// </summary>
        protected MVCViewSpan _spnYouMustChooseAPasswordWithGen;

        /// <summary>
        /// Password length
        /// </summary>
        protected MVCViewSpan _divDInfoTblInfoTrR1TdC1SpnLengthTxt;

        /// <summary>
        /// Password length / characters sentence info
        /// </summary>
        protected MVCViewSpan _spnCharactersGen;

        /// <summary>
        /// Number of characters
        /// </summary>
        protected MVCViewSpan _divDInfoTblInfoTrR1TdC1SpnCharactersTxt;

        /// <summary>
        /// End of Info Message
        /// </summary>
        protected MVCViewSpan _spnUsingStrongPasswordsLowersOverGen;

        /// <summary>
        /// Username row
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1;

        /// <summary>
        /// Label cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1;

        /// <summary>
        /// Username Label
        /// </summary>
        protected MVCViewLabel _lblUsernameLabel;

        /// <summary>
        /// Field cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2;

        /// <summary>
        /// Username Text Box
        /// </summary>
        protected MVCViewTextBox _txtUsername;

        /// <summary>
        /// Validation cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3;

        /// <summary>
        /// Original password row
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2;

        /// <summary>
        /// Label cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1;

        /// <summary>
        /// Original Password Label
        /// </summary>
        protected MVCViewLabel _lblOriginalPassLabel;

        /// <summary>
        /// Field cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2;

        /// <summary>
        /// Original Password
        /// </summary>
        protected MVCViewPassword _pwdOriginalPass;

        /// <summary>
        /// Validation cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3;

        /// <summary>
        /// New password row
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3;

        /// <summary>
        /// Label cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1;

        /// <summary>
        /// New Password Label
        /// </summary>
        protected MVCViewLabel _lblNewPassLabel;

        /// <summary>
        /// Field cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2;

        /// <summary>
        /// New Password
        /// </summary>
        protected MVCViewPassword _pwdNewPass;

        /// <summary>
        /// Validation cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3;

        /// <summary>
        /// Confirm password row
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4;

        /// <summary>
        /// Label cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1;

        /// <summary>
        /// Confirm Password Label
        /// </summary>
        protected MVCViewLabel _lblConfirmPassLabel;

        /// <summary>
        /// Field cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2;

        /// <summary>
        /// Confirm Password
        /// </summary>
        protected MVCViewPassword _pwdConfirmPass;

        /// <summary>
        /// Validation cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3;
        /// <summary>
        /// Holds the redirectUrl argument of Index from the start of that action until
        /// ProcessIndexBoundArguments copies it into Model.RedirectUrl. It is read only there, and
        /// it stays null when the request carries no redirectUrl.
        /// </summary>
        private string _indexRedirectUrl;
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created on the first call and
        /// never replaced, so every caller on this controller instance shares the same list.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        #region Properties

        /// <summary>
        /// Get toolbar active element
        /// </summary>
        protected virtual Nullable<ToolbarEnum> GetToolbarSelectedItem()
        {
            // Returns null. The toolbar widget receives a lambda that calls this method, not a
            // captured value. A derived override therefore changes the selected item each time the
            // widget reads Selected, not only once at construction. Edit remains the widget's
            // DefaultSelected either way.
            return null;
        }

        /// <summary>
        /// Release name for current controller
        /// </summary>
        public override string ReleaseName
        {
            // Same literal as the toolbar widget's ReleaseName and the last argument passed to
            // CreditManagementHelper.CreditViewAction in Index and Save. Changing one of these
            // without the others makes them disagree.
            get { return "CommonLibrary"; }
        }

        /// <summary>
        /// Area Name
        /// </summary>
        public override string AreaName
        {
            // Returns the constant, which ScreenCode and the Back button's trigger also read
            // directly. The Edit button's trigger reads this property instead. A further override
            // of AreaName would therefore move the Save route but not the LogOut route.
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Controller Name
        /// </summary>
        public override string ControllerName
        {
            // Both toolbar triggers read this property. Save and LogOut are therefore requested on
            // whatever controller name it returns.
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// View Name
        /// </summary>
        public override string ViewName
        {
            // Every View call in Index, IndexInternal, Save and SaveInternal passes this name, so
            // success and failure paths all render the same view.
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Screen Code
        /// </summary>
        public override string ScreenCode
        {
            // Concatenates release, area and controller. With the constants above it yields
            // CommonLibrary.Alerts.ChangePassword. Index and Save append further segments for
            // credit accounting; for example, Save records
            // CommonLibrary.Alerts.ChangePassword.ChangePassword.Save.
            get { return "CommonLibrary." + AREA_NAME + "." + CONTROLLER_NAME; }
        }
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazily creates the list on the first call, and later calls return that same
            // instance. Anything a caller adds is seen by all later callers. Nothing in this class
            // adds entries, so as shown the list stays empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Determine if access should be validated
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            // Returns true for every request, whatever the model or user. Whatever the base class
            // does with this answer, it is the same for all users of this screen.
            return true;
        }

        #endregion

        #region Element initialization methods

        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Because of the null check, the tree is built once per controller instance.
            // InitializeElements can run more than once in a request, as in Save's failure paths
            // and SaveInternal. Later calls reuse the existing elements and only repeat the base
            // step and the after-initialize hook.
            if (_frmMainForm == null)
            {
                // The root form is the only element without a ParentElement. Every element below
                // points back to its container through ParentElement, which reads the container's
                // field. That is why each container is assigned to its field before its children's
                // initializers run.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = @"frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The main table is built and added before the field set, so it comes first in the
                // form's child collection. Swapping these two pairs of calls changes that order.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);


                // The field set holds the information message and the four input rows, and it is
                // the form's second and last child.
                InitializeMainFormFieldSectionFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsFieldSectionFieldSet);

                // The form is stored in ViewData under frmMainForm, the same string as its Id. The
                // assignment sits inside the null check, so it only happens when the form is first
                // built.
                ViewData[@"frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTable element.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // Called from InitializeMainFormElement after _frmMainForm is set. Calling it earlier
            // on its own would leave the table's ParentElement null.
            if (_frmMainFormTblMainTable == null)
            {
                // The main table, with CSS class FormContainer, holds two rows: the toolbar row
                // first, then the title row. The row initializers read this field for their
                // ParentElement, so it must be assigned before they run.
                _frmMainFormTblMainTable = new MVCViewTable(null) {
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeMainFormMainTablePTTopButtonLineRElement();
_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineR);

                InitializeMainFormMainTablePTRElement();
_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTableTrPTTopButtonLineR element.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRElement()
        {
            if (_frmMainFormTblMainTableTrPTTopButtonLineR == null)
            {
                // Toolbar row. It uses a Cells collection rather than ChildElements and gets a
                // single cell from the next initializer.
                _frmMainFormTblMainTableTrPTTopButtonLineR = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trPTTopButtonLineR",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
 
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
_frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element()
        {
            if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 == null)
            {
                // The cell spans three columns. The span is set in the object initializer and set
                // again to the same value after the toolbar is added, so it ends at 3 either way.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineR,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(3)
                };

                // The toolbar widget is built and added as the cell's only child. The widget reads
                // this cell's field for its ParentElement.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
               _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1Toolbar element.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement()
        {
            if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar == null)
            {
                // The constructor gets an empty sentence code, unlike the buttons, which carry
                // full codes. TranslatedTextFunction ignores the folder name and wraps the folder
                // label as given, so folder labels pass through unchanged. Selected is a lambda,
                // so it is evaluated again on each read.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = new MVCViewToolBarWidget<ToolbarEnum>(@"") 
                {
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1,
                    DefaultSelected = ToolbarEnum.Edit,
                    Selected = () => GetToolbarSelectedItem(),
                    ReleaseName = @"CommonLibrary",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                // LeftElements is created here rather than in the object initializer. It must
                // exist before the Add call that follows, and the same holds for RightElements
                // further down.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements = new MVCViewElementCollection();
 
                // Back goes into the left group. A script instruction then uses jQuery to hide it
                // when the browser history holds a single entry. The script finds the button by
                // its full Id string, so renaming that Id without editing the script leaves the
                // button shown in that case.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack);
_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(new MVCViewLiteralElement(null) {
Content = @"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnBack').hide(); </script>"
});
                // The right group holds Edit first and then ClosePopUp, in the order of the Add
                // calls below.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements = new MVCViewElementCollection();

                // Builds the Save button, whose click posts to the Save action. It must run after
                // the widget is assigned, because the button reads the widget field for its
                // ParentElement.
                InitializeEditElement();
_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_btnEdit);
 
                // Builds the Close button. Whether it shows is decided later, when IsVisible is
                // read, not here.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);	
// Called after all three buttons and the script are attached, so an override of
// OnPageToolBarInitialize sees the complete toolbar. It sits inside the null check and therefore
// runs only when the toolbar is first built.
OnPageToolBarInitialize(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarEdit element.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            // Builds the button once. A second call while _btnEdit is non-null leaves the existing
            // button and its triggers unchanged, so the click trigger is never added twice.
            if (_btnEdit == null)
            {
                // One wrapper instance serves as Text, HelpText and Title, so the button label,
                // help text and tooltip always show the same string. The constructor argument
                // carries the button's sentence code.
                var txtBtnEdit = new StringValueWrapper(@"Save and Continue");
                _btnEdit = new MVCViewButton("CommonLibrary.Alerts.ChangePassword.btnEdit")
                {
                    Controller = this,
                    Id = @"btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
                    Text = txtBtnEdit,
                    HelpText = txtBtnEdit,
                    Title= txtBtnEdit
                };
                // Runs only when Text is a StringFormatValueWrapper. Each entry of its Values
                // becomes an object with an empty key and that entry's value, and an entry without
                // a value becomes an empty string. The list is serialized into the
                // data-sentencevalues attribute. For Values holding 8 and one empty entry, the
                // attribute carries two objects, with values 8 and an empty string.
                if(_btnEdit.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var btnEditSentenceValuesStringFormatValueWrapper = _btnEdit.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in btnEditSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
    
                // Clicking sends the form to this controller's Save action by Ajax.
                // BypassFormSubmit is false, so the form's field values are submitted, and
                // BlockForm is set. The submitted keys are the inputs' Name values, such as
                // txtUsername and pwdNewPass, and these arrive in Save's FormCollection.
                _btnEdit.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes the key ChangePassword.Save together with this button. It is the same key
                // Save checks with HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] { "ChangePassword.Save" }, _btnEdit);
            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUp element.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement()
        {
            // The Close button is built once, like the other buttons, and its visibility is
            // decided lazily.
            if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp == null)
            {
                var txtFrmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new StringValueWrapper(@"Close");
                // IsVisible wraps a delegate, so visibility is computed each time it is read
                // rather than when the button is built. It is true when the model's
                // DisplayViewAsPopup value is true or this controller is a support controller.
                // Text, HelpText and Title share one wrapper reading Close.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new MVCViewButton("CommonLibrary.Alerts.ChangePassword.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp") 
                {
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
                    HelpText = txtFrmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp,
                    Title = txtFrmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp,
                    Text = txtFrmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp
                };
                if(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUpSentenceValuesStringFormatValueWrapper = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUpSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }

                // The trigger only names a client-side method, so clicking makes no request to the
                // server. Closing relies on CloseModalSupportView existing on the rendered page.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBack element.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
        {
            // The field name says Back, but the button's text is Logout, and its Id is the one the
            // history-length script hides.
            if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack == null)
            {
                // One wrapper supplies Text, HelpText and Title, so all three read Logout.
                var txtFrmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack = new StringValueWrapper(@"Logout");
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack = new MVCViewButton("CommonLibrary.Alerts.ChangePassword.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnBack") 
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnBack",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
                    HelpText = txtFrmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack,
                    Title = txtFrmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack,
                    Text = txtFrmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack
                };
                // The same sentence-value serialization as the other buttons. It runs only when
                // Text is a StringFormatValueWrapper, which a plain StringValueWrapper built from
                // a literal does not have to be.
                if(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBackSentenceValuesStringFormatValueWrapper = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBackSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                
                
                // Unlike Edit, this navigates with a plain GET (UseAjax false) to LogOut in this
                // controller, with BlockForm set. The call that follows registers the service
                // action configuration for this button under the key ChangePassword.LogOut.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = ControllerName, ActionName = "LogOut", UseAjax = false, BlockForm = true, Method = HttpVerbs.Get });                    GetServiceActionConfiguration(new string[] { "ChangePassword.LogOut" }, _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack);

            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTableTrPTR element.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRElement()
        {
            // Title row, added as the second row of the main table, after the toolbar row.
            if (_frmMainFormTblMainTableTrPTR == null)
            {
                _frmMainFormTblMainTableTrPTR = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trPTR",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
 
                // The single title cell is built and added. Its ParentElement reads this row's
                // field, which is already assigned.
                InitializeMainFormMainTablePTRPTCElement();
_frmMainFormTblMainTableTrPTR.Cells.Add(_frmMainFormTblMainTableTrPTRTdPTC);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormTblMainTableTrPTRTdPTC element.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCElement()
        {
            if (_frmMainFormTblMainTableTrPTRTdPTC == null)
            {
                // The title cell has CSS class PageTitle and spans three columns. As in the
                // toolbar cell, the span is assigned again after the child is added, to the same
                // value.
                _frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trPTR_tdPTC",
                    ParentElement = _frmMainFormTblMainTableTrPTR,
                    CssClass = "PageTitle",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(3)
                };

                // The title span is built after the cell exists, since its ParentElement reads the
                // cell field.
                InitializePageTitleElement();
_frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(_spnPageTitle);
               _frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the spnPageTitle element.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                // The literal is the span's text. The constructor receives the sentence code
                // CommonLibrary.Alerts.ChangePassword.spnPageTitle, and Text, HelpText and Title
                // share the wrapper.
                var txtSpnPageTitle = new StringValueWrapper(@"EDIT MY PERSONAL DATA");
                _spnPageTitle = new MVCViewSpan("CommonLibrary.Alerts.ChangePassword.spnPageTitle")
                {
                    Controller = this,
                    Id = @"spnPageTitle",
                    CssClass = "FenlalioSpan",
                    ParentElement = _frmMainFormTblMainTableTrPTRTdPTC,
                    Text = txtSpnPageTitle,
                    HelpText = txtSpnPageTitle,
                    Title= txtSpnPageTitle
                };
                // Same sentence-value pattern: the data-sentencevalues attribute is added only
                // when Text is a StringFormatValueWrapper.
                if(_spnPageTitle.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var spnPageTitleSentenceValuesStringFormatValueWrapper = _spnPageTitle.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in spnPageTitleSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSet element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetElement()
        {
            // Built once. The field set reads _frmMainForm for its ParentElement, so it must be
            // initialized from InitializeMainFormElement.
            if (_frmMainFormFdsFieldSectionFieldSet == null)
            {
                // The field set has the legend Login Information and its own sentence code. It
                // holds a single table whose five rows are built next.
                _frmMainFormFdsFieldSectionFieldSet = new MVCViewFieldSet(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet",
                    ParentElement = _frmMainForm,
                    SentenceCode = @"CommonLibrary.Alerts.ChangePassword.frmMainForm_swFieldSection",
                    Legend = new StringValueWrapper(@"Login Information"),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableElement();
_frmMainFormFdsFieldSectionFieldSet.ChildElements.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTable element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableElement()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable == null)
            {
                // The table has CSS class Form, and its rows are added in a fixed order: the
                // information row, then username, original password, new password and confirm
                // password.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable = new MVCViewTable(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSet,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                // Row zero, the information message, comes first in the table.
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0);
 
                // In rows one to four the label cell is built before the field cell. This order
                // matters because each field initializer copies the already built label into
                // AssociatedLabel.
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow0 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0 == null)
            {
                // Row zero holds only the information message, in one cell spanning three columns.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable,
                    Cells = new MVCViewTableCellCollection()
                };
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Cell1Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow0Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Cell1Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1 == null)
            {
                // Single cell spanning three columns. It is set twice to the same value, as in the
                // other spanning cells.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0_tdCell1",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(3)
                };

                // The information div is built and placed in this cell. The div reads this cell's
                // field for its ParentElement.
                InitializeDInfoElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1.ChildElements.Add(_divDInfo);
               _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the divDInfo element.
        /// </summary>
        public virtual void InitializeDInfoElement()
        {
            if (_divDInfo == null)
            {
                // The div gets no CSS class of its own. Its only child is a table with CSS class
                // DIVMessage.
                _divDInfo = new MVCViewDiv(null) {
                    Controller = this, 
                    Id = @"divDInfo",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeDInfoInfoElement();
_divDInfo.ChildElements.Add(_divDInfoTblInfo);
  
            }
        }

        /// <summary>
        /// Initializes the divDInfoInfo element.
        /// </summary>
        public virtual void InitializeDInfoInfoElement()
        {
            if (_divDInfoTblInfo == null)
            {
                // The message table has one row with one cell, built by the next two initializers.
                _divDInfoTblInfo = new MVCViewTable(null) {
                    Controller = this, 
                    Id = @"divDInfo_tblInfo",
                    CssClass = "DIVMessage",
                    ParentElement = _divDInfo,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeDInfoInfoR1Element();
_divDInfoTblInfo.ChildElements.Add(_divDInfoTblInfoTrR1);
  
            }
        }

        /// <summary>
        /// Initializes the divDInfoInfoR1 element.
        /// </summary>
        public virtual void InitializeDInfoInfoR1Element()
        {
            if (_divDInfoTblInfoTrR1 == null)
            {
                // Single row of the message table.
                _divDInfoTblInfoTrR1 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = @"divDInfo_tblInfo_trR1",
                    ParentElement = _divDInfoTblInfo,
                    Cells = new MVCViewTableCellCollection()
                };
 
                InitializeDInfoInfoR1C1Element();
_divDInfoTblInfoTrR1.Cells.Add(_divDInfoTblInfoTrR1TdC1);
  
            }
        }

        /// <summary>
        /// Initializes the divDInfoInfoR1C1 element.
        /// </summary>
        public virtual void InitializeDInfoInfoR1C1Element()
        {
            if (_divDInfoTblInfoTrR1TdC1 == null)
            {
                // Children are added in reading order, so the message renders as the image, the
                // lead-in text, the Length value, the text " characters, ", the Characters value,
                // and the closing sentence. With Length 8 it starts "You must choose a password
                // with 8 characters, ", followed by the Characters value.
                _divDInfoTblInfoTrR1TdC1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"divDInfo_tblInfo_trR1_tdC1",
                    ParentElement = _divDInfoTblInfoTrR1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(3)
                };

                // The image is added first so it precedes the text.
                InitializeInfoImgP2GenElement();
_divDInfoTblInfoTrR1TdC1.ChildElements.Add(_imgInfoImgP2Gen);

                InitializeYouMustChooseAPasswordWithGenElement();
_divDInfoTblInfoTrR1TdC1.ChildElements.Add(_spnYouMustChooseAPasswordWithGen);

                // The Length value sits between the two fixed spans. Its span carries no sentence
                // code.
                InitializeDInfoInfoR1C1LengthTxtElement();
_divDInfoTblInfoTrR1TdC1.ChildElements.Add(_divDInfoTblInfoTrR1TdC1SpnLengthTxt);

                InitializeCharactersGenElement();
_divDInfoTblInfoTrR1TdC1.ChildElements.Add(_spnCharactersGen);

                // The Characters value sits between " characters, " and the closing sentence.
                InitializeDInfoInfoR1C1CharactersTxtElement();
_divDInfoTblInfoTrR1TdC1.ChildElements.Add(_divDInfoTblInfoTrR1TdC1SpnCharactersTxt);

                InitializeUsingStrongPasswordsLowersOverGenElement();
_divDInfoTblInfoTrR1TdC1.ChildElements.Add(_spnUsingStrongPasswordsLowersOverGen);
               // The span is assigned again after the children are added, again to 3.
               _divDInfoTblInfoTrR1TdC1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the InfoImgP2Gen element.
        /// </summary>
        public virtual void InitializeInfoImgP2GenElement()
        {
            if (_imgInfoImgP2Gen == null)
            {
                // Alt, HelpText and Title all read Information. The source path goes through
                // GenerateContentUrl once, and the result is wrapped as a fixed string when the
                // image is built.
                var txtImgInfoImgP2Gen = new StringValueWrapper(@"Information");
                _imgInfoImgP2Gen = new MVCViewImage("CommonLibrary.Alerts.ChangePassword.imgInfoImgP2GenAlt")
                {
                    Controller = this,
                    Id = @"imgInfoImgP2Gen",
                    Alt = new StringValueWrapper(@"Information"),
                    ParentElement = _divDInfoTblInfoTrR1TdC1,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (52).png")),
                    HelpText = txtImgInfoImgP2Gen,
                    Title= txtImgInfoImgP2Gen
                };
                
            }
        }

        /// <summary>
        /// Initializes the YouMustChooseAPasswordWithGen element.
        /// </summary>
        public virtual void InitializeYouMustChooseAPasswordWithGenElement()
        {
            if (_spnYouMustChooseAPasswordWithGen == null)
            {
                // The lead-in text ends in a space, so the Length value follows it directly.
                var txtSpnYouMustChooseAPasswordWithGen = new StringValueWrapper(@"You must choose a password with ");
                _spnYouMustChooseAPasswordWithGen = new MVCViewSpan("CommonLibrary.Alerts.ChangePassword.spnYouMustChooseAPasswordWithGen")
                {
                    Controller = this,
                    Id = @"spnYouMustChooseAPasswordWithGen",
                    ParentElement = _divDInfoTblInfoTrR1TdC1,
                    Text = txtSpnYouMustChooseAPasswordWithGen,
                    HelpText = txtSpnYouMustChooseAPasswordWithGen,
                    Title= txtSpnYouMustChooseAPasswordWithGen
                };
                // Same optional sentence-value serialization as the buttons.
                if(_spnYouMustChooseAPasswordWithGen.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var spnYouMustChooseAPasswordWithGenSentenceValuesStringFormatValueWrapper = _spnYouMustChooseAPasswordWithGen.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in spnYouMustChooseAPasswordWithGenSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _spnYouMustChooseAPasswordWithGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                
            }
        }

        /// <summary>
        /// Initializes the divDInfoInfoR1C1LengthTxt element.
        /// </summary>
        public virtual void InitializeDInfoInfoR1C1LengthTxtElement()
        {
            if (_divDInfoTblInfoTrR1TdC1SpnLengthTxt == null)
            {
                // Text is the Length node itself when it has a value, and null otherwise. A null
                // Text fails the StringFormatValueWrapper test below, so no attribute is added.
                // The node is read when the span is built, so Model must be non-null at that point
                // and Length must already be filled for the number to show.
                _divDInfoTblInfoTrR1TdC1SpnLengthTxt = new MVCViewSpan(null) {
                    Controller = this, 
                    Id = @"divDInfo_tblInfo_trR1_tdC1_spnLengthTxt",
                    ParentElement = _divDInfoTblInfoTrR1TdC1,
                    Text = Model.Length.HasValue ? Model.Length : null
                };
                // Runs only when the Length node is a StringFormatValueWrapper, whose values then
                // go into data-sentencevalues.
                if(_divDInfoTblInfoTrR1TdC1SpnLengthTxt.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var divDInfoTblInfoTrR1TdC1SpnLengthTxtSentenceValuesStringFormatValueWrapper = _divDInfoTblInfoTrR1TdC1SpnLengthTxt.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in divDInfoTblInfoTrR1TdC1SpnLengthTxtSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});
                   }
                   _divDInfoTblInfoTrR1TdC1SpnLengthTxt.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
            }
        }

        /// <summary>
        /// Initializes the Characters Gen element.
        /// </summary>
        public virtual void InitializeCharactersGenElement()
        {
            if (_spnCharactersGen == null)
            {
                // The text starts with a space and ends with a comma and a space, separating the
                // Length and Characters values.
                var txtSpnCharactersGen = new StringValueWrapper(@" characters, ");
                _spnCharactersGen = new MVCViewSpan("CommonLibrary.Alerts.ChangePassword.spnCharactersGen")
                {
                    Controller = this,
                    Id = @"spnCharactersGen",
                    ParentElement = _divDInfoTblInfoTrR1TdC1,
                    Text = txtSpnCharactersGen,
                    HelpText = txtSpnCharactersGen,
                    Title= txtSpnCharactersGen
                };
                if(_spnCharactersGen.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var spnCharactersGenSentenceValuesStringFormatValueWrapper = _spnCharactersGen.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in spnCharactersGenSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _spnCharactersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                
            }
        }

        /// <summary>
        /// Initializes the divDInfoInfoR1C1CharactersTxt element.
        /// </summary>
        public virtual void InitializeDInfoInfoR1C1CharactersTxtElement()
        {
            if (_divDInfoTblInfoTrR1TdC1SpnCharactersTxt == null)
            {
                // Same pattern as the Length span, using the Characters node. A Characters node
                // without a value leaves Text null and the span empty.
                _divDInfoTblInfoTrR1TdC1SpnCharactersTxt = new MVCViewSpan(null) {
                    Controller = this, 
                    Id = @"divDInfo_tblInfo_trR1_tdC1_spnCharactersTxt",
                    ParentElement = _divDInfoTblInfoTrR1TdC1,
                    Text = Model.Characters.HasValue ? Model.Characters : null
                };
                if(_divDInfoTblInfoTrR1TdC1SpnCharactersTxt.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var divDInfoTblInfoTrR1TdC1SpnCharactersTxtSentenceValuesStringFormatValueWrapper = _divDInfoTblInfoTrR1TdC1SpnCharactersTxt.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in divDInfoTblInfoTrR1TdC1SpnCharactersTxtSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});
                   }
                   _divDInfoTblInfoTrR1TdC1SpnCharactersTxt.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
            }
        }

        /// <summary>
        /// Initializes the UsingStrongPasswordsLowersOverGen element.
        /// </summary>
        public virtual void InitializeUsingStrongPasswordsLowersOverGenElement()
        {
            if (_spnUsingStrongPasswordsLowersOverGen == null)
            {
                // The text starts with a space so it does not run into the Characters value.
                var txtSpnUsingStrongPasswordsLowersOverGen = new StringValueWrapper(@" Using strong passwords lowers overall risk of a security breach, but the user is responsible to the protection of the password.");
                _spnUsingStrongPasswordsLowersOverGen = new MVCViewSpan("CommonLibrary.Alerts.ChangePassword.spnUsingStrongPasswordsLowersOverGen")
                {
                    Controller = this,
                    Id = @"spnUsingStrongPasswordsLowersOverGen",
                    ParentElement = _divDInfoTblInfoTrR1TdC1,
                    Text = txtSpnUsingStrongPasswordsLowersOverGen,
                    HelpText = txtSpnUsingStrongPasswordsLowersOverGen,
                    Title= txtSpnUsingStrongPasswordsLowersOverGen
                };
                if(_spnUsingStrongPasswordsLowersOverGen.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var spnUsingStrongPasswordsLowersOverGenSentenceValuesStringFormatValueWrapper = _spnUsingStrongPasswordsLowersOverGen.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in spnUsingStrongPasswordsLowersOverGenSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _spnUsingStrongPasswordsLowersOverGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow1 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1 == null)
            {
                // Username row: label, field and validation cells, in that order.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable,
                    Cells = new MVCViewTableCellCollection()
                };
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell1Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell2Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell3Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow1Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell1Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1 == null)
            {
                // Label cell with CSS class Label. It holds only the username label.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1,
                    CssClass = "Label",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeUsernameLabelElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1.ChildElements.Add(_lblUsernameLabel);
  
            }
        }

        /// <summary>
        /// Initializes the UsernameLabel element.
        /// </summary>
        public virtual void InitializeUsernameLabelElement()
        {
            if (_lblUsernameLabel == null)
            {
                // Registers CommonLibrary.Alerts.ChangePassword with the base class's
                // IncludedScreenCodes. Each of the four label initializers makes this same call
                // with the same code.
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Alerts.ChangePassword");
                // The label's sentence code equals the text box's. AssociatedElementId points to
                // the text box Id txtUsername, tying the label to the input by id.
                _lblUsernameLabel = new MVCViewLabel("CommonLibrary.Alerts.ChangePassword.txtUsername") {
                    Controller = this, 
                    Id = @"lblUsernameLabel",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1,
                    Text = new StringValueWrapper(@"Username:"),
                    AssociatedElementId = @"txtUsername"
                };
                if(_lblUsernameLabel.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var lblUsernameLabelSentenceValuesStringFormatValueWrapper = _lblUsernameLabel.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in lblUsernameLabelSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _lblUsernameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                

            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow1Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell2Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2 == null)
            {
                // Field cell with CSS class Field. It holds the username text box.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell2",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1,
                    CssClass = "Field",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeUsernameElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2.ChildElements.Add(_txtUsername);
  
            }
        }

        /// <summary>
        /// Initializes the Username element.
        /// </summary>
        public virtual void InitializeUsernameElement()
        {
            if (_txtUsername == null)
            {
                var txtTxtUsername = new StringValueWrapper(@"");
                // The box is built with IsEnabled false, so the name is shown but not editable.
                // ValueNode is a lambda, so it returns whatever Model.UserName is when called.
                // Value holds the node present at build time.
                _txtUsername = new MVCViewTextBox("CommonLibrary.Alerts.ChangePassword.txtUsername")
                {
                    Controller = this,
                    Id = @"txtUsername",
                    Name = @"txtUsername",
                    ValueNode = () => Model.UserName,
                    IsEnabled = false,
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2,
                    Value = Model.UserName,
                    HelpText = txtTxtUsername,
                    Title= txtTxtUsername
                 };
                // Requires _lblUsernameLabel to exist already. The row builds its label cell
                // before its field cell; reversing that order would assign null here.
                _txtUsername.AssociatedLabel = _lblUsernameLabel;
                // Only a non-null node whose own IsEnabled is true gets a NodeId. The node's
                // IsEnabled is separate from the text box's IsEnabled above. The NodeId repeats
                // the input's Name, label text and sentence code, so the node can be matched to
                // this element.
                if (Model.UserName != null && Model.UserName.IsEnabled)
                {
                   var usernameNodeId = new MVCViewElementNodeIdentifier(Model.UserName);
                   usernameNodeId.Name = @"txtUsername";
                   usernameNodeId.Label = new StringValueWrapper(@"Username:");
                   usernameNodeId.SentenceCode = new StringValueWrapper(@"CommonLibrary.Alerts.ChangePassword.txtUsername");
                   Model.UserName.NodeId = usernameNodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow1Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell3Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3 == null)
            {
                // Validation cell with CSS class Validation. It has no child collection, and
                // nothing is added to it here.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell3",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1,
                    CssClass = "Validation"
                };
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow2 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2 == null)
            {
                // Original-password row, built in the same label, field, validation layout as the
                // username row.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable,
                    Cells = new MVCViewTableCellCollection()
                };
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell1Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell2Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell3Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow2Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell1Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1 == null)
            {
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell1",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2,
                    CssClass = "Label",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeOriginalPassLabelElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1.ChildElements.Add(_lblOriginalPassLabel);
  
            }
        }

        /// <summary>
        /// Initializes the OriginalPassLabel element.
        /// </summary>
        public virtual void InitializeOriginalPassLabelElement()
        {
            if (_lblOriginalPassLabel == null)
            {
                // Same screen-code registration as the username label.
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Alerts.ChangePassword");
                // Sentence code and AssociatedElementId both refer to pwdOriginalPass, the Id and
                // Name of the password input built below.
                _lblOriginalPassLabel = new MVCViewLabel("CommonLibrary.Alerts.ChangePassword.pwdOriginalPass") {
                    Controller = this, 
                    Id = @"lblOriginalPassLabel",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1,
                    Text = new StringValueWrapper(@"Original Password:"),
                    AssociatedElementId = @"pwdOriginalPass"
                };
                if(_lblOriginalPassLabel.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var lblOriginalPassLabelSentenceValuesStringFormatValueWrapper = _lblOriginalPassLabel.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in lblOriginalPassLabelSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _lblOriginalPassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                

            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow2Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell2Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2 == null)
            {
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell2",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2,
                    CssClass = "Field",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeOriginalPassElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2.ChildElements.Add(_pwdOriginalPass);
  
            }
        }

        /// <summary>
        /// Initializes the OriginalPass element.
        /// </summary>
        public virtual void InitializeOriginalPassElement()
        {
            if (_pwdOriginalPass == null)
            {
                var txtPwdOriginalPass = new StringValueWrapper(@"");
                // Password input bound to Model.OriginalPassword, through ValueNode (evaluated
                // when called) and through Value (captured now). Name pwdOriginalPass is the form
                // key under which the entered value is posted back to Save.
                _pwdOriginalPass = new MVCViewPassword("CommonLibrary.Alerts.ChangePassword.pwdOriginalPass")
                {
                    Controller = this,
                    Id = @"pwdOriginalPass",
                    Name = @"pwdOriginalPass",
                    ValueNode = () => Model.OriginalPassword,
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2,
                    Value = Model.OriginalPassword,
                    HelpText = txtPwdOriginalPass,
                    Title= txtPwdOriginalPass
                 };
                // Depends on the label cell of this row having been built first, as in the
                // username row.
                _pwdOriginalPass.AssociatedLabel = _lblOriginalPassLabel;
                // NodeId is assigned only to a non-null, enabled node, with the same name, label
                // and sentence code as the input and its label.
                if (Model.OriginalPassword != null && Model.OriginalPassword.IsEnabled)
                {
                   var originalPasswordNodeId = new MVCViewElementNodeIdentifier(Model.OriginalPassword);
                   originalPasswordNodeId.Name = @"pwdOriginalPass";
                   originalPasswordNodeId.Label = new StringValueWrapper(@"Original Password:");
                   originalPasswordNodeId.SentenceCode = new StringValueWrapper(@"CommonLibrary.Alerts.ChangePassword.pwdOriginalPass");
                   Model.OriginalPassword.NodeId = originalPasswordNodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow2Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell3Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3 == null)
            {
                // Empty validation cell, the same as the other rows'.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell3",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2,
                    CssClass = "Validation"
                };
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow3 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3 == null)
            {
                // New-password row, with the same three-cell layout.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable,
                    Cells = new MVCViewTableCellCollection()
                };
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell1Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell2Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell3Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow3Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell1Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1 == null)
            {
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell1",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3,
                    CssClass = "Label",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeNewPassLabelElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1.ChildElements.Add(_lblNewPassLabel);
  
            }
        }

        /// <summary>
        /// Initializes the NewPassLabel element.
        /// </summary>
        public virtual void InitializeNewPassLabelElement()
        {
            if (_lblNewPassLabel == null)
            {
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Alerts.ChangePassword");
                // Label for pwdNewPass. It also registers the screen code.
                _lblNewPassLabel = new MVCViewLabel("CommonLibrary.Alerts.ChangePassword.pwdNewPass") {
                    Controller = this, 
                    Id = @"lblNewPassLabel",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1,
                    Text = new StringValueWrapper(@"New Password:"),
                    AssociatedElementId = @"pwdNewPass"
                };
                if(_lblNewPassLabel.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var lblNewPassLabelSentenceValuesStringFormatValueWrapper = _lblNewPassLabel.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in lblNewPassLabelSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _lblNewPassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                

            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow3Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell2Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2 == null)
            {
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell2",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3,
                    CssClass = "Field",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeNewPassElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2.ChildElements.Add(_pwdNewPass);
  
            }
        }

        /// <summary>
        /// Initializes the NewPass element.
        /// </summary>
        public virtual void InitializeNewPassElement()
        {
            if (_pwdNewPass == null)
            {
                var txtPwdNewPass = new StringValueWrapper(@"");
                // Input named pwdNewPass, bound to Model.NewPassword through ValueNode and Value,
                // like the original-password field.
                _pwdNewPass = new MVCViewPassword("CommonLibrary.Alerts.ChangePassword.pwdNewPass")
                {
                    Controller = this,
                    Id = @"pwdNewPass",
                    Name = @"pwdNewPass",
                    ValueNode = () => Model.NewPassword,
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2,
                    Value = Model.NewPassword,
                    HelpText = txtPwdNewPass,
                    Title= txtPwdNewPass
                 };
                // The label must already be built, which the row's cell order guarantees.
                _pwdNewPass.AssociatedLabel = _lblNewPassLabel;
                // Same conditional NodeId assignment, keyed by pwdNewPass.
                if (Model.NewPassword != null && Model.NewPassword.IsEnabled)
                {
                   var newPasswordNodeId = new MVCViewElementNodeIdentifier(Model.NewPassword);
                   newPasswordNodeId.Name = @"pwdNewPass";
                   newPasswordNodeId.Label = new StringValueWrapper(@"New Password:");
                   newPasswordNodeId.SentenceCode = new StringValueWrapper(@"CommonLibrary.Alerts.ChangePassword.pwdNewPass");
                   Model.NewPassword.NodeId = newPasswordNodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow3Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell3Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3 == null)
            {
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell3",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3,
                    CssClass = "Validation"
                };
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow4 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4 == null)
            {
                // Confirm-password row, the last row of the form table.
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable,
                    Cells = new MVCViewTableCellCollection()
                };
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell1Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell2Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2);
 
                InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell3Element();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Cells.Add(_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3);
  
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow4Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell1Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1 == null)
            {
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell1",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4,
                    CssClass = "Label",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeConfirmPassLabelElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1.ChildElements.Add(_lblConfirmPassLabel);
  
            }
        }

        /// <summary>
        /// Initializes the ConfirmPassLabel element.
        /// </summary>
        public virtual void InitializeConfirmPassLabelElement()
        {
            if (_lblConfirmPassLabel == null)
            {
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Alerts.ChangePassword");
                // Label for pwdConfirmPass, with the same screen-code registration as the other
                // labels.
                _lblConfirmPassLabel = new MVCViewLabel("CommonLibrary.Alerts.ChangePassword.pwdConfirmPass") {
                    Controller = this, 
                    Id = @"lblConfirmPassLabel",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1,
                    Text = new StringValueWrapper(@"Confirm Password:"),
                    AssociatedElementId = @"pwdConfirmPass"
                };
                if(_lblConfirmPassLabel.Text is StringFormatValueWrapper)
                {
                   var containerStringValueObject = new List<object>();
                   var lblConfirmPassLabelSentenceValuesStringFormatValueWrapper = _lblConfirmPassLabel.Text as StringFormatValueWrapper;
                   foreach(var sentenceValue in lblConfirmPassLabelSentenceValuesStringFormatValueWrapper.Values)
                   {
                     containerStringValueObject.Add(new {key = "", value = sentenceValue.HasValue ? sentenceValue.Value : ""});   
                   }
                   _lblConfirmPassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(containerStringValueObject);
                }
                

            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow4Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell2Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2 == null)
            {
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell2",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4,
                    CssClass = "Field",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
 
                InitializeConfirmPassElement();
_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2.ChildElements.Add(_pwdConfirmPass);
  
            }
        }

        /// <summary>
        /// Initializes the ConfirmPass element.
        /// </summary>
        public virtual void InitializeConfirmPassElement()
        {
            if (_pwdConfirmPass == null)
            {
                var txtPwdConfirmPass = new StringValueWrapper(@"");
                // Input named pwdConfirmPass, bound to Model.ConfirmPassword. Its value is posted
                // with the others when the Save button submits the form.
                _pwdConfirmPass = new MVCViewPassword("CommonLibrary.Alerts.ChangePassword.pwdConfirmPass")
                {
                    Controller = this,
                    Id = @"pwdConfirmPass",
                    Name = @"pwdConfirmPass",
                    ValueNode = () => Model.ConfirmPassword,
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2,
                    Value = Model.ConfirmPassword,
                    HelpText = txtPwdConfirmPass,
                    Title= txtPwdConfirmPass
                 };
                _pwdConfirmPass.AssociatedLabel = _lblConfirmPassLabel;
                // Same conditional NodeId pattern, for the confirm node.
                if (Model.ConfirmPassword != null && Model.ConfirmPassword.IsEnabled)
                {
                   var confirmPasswordNodeId = new MVCViewElementNodeIdentifier(Model.ConfirmPassword);
                   confirmPasswordNodeId.Name = @"pwdConfirmPass";
                   confirmPasswordNodeId.Label = new StringValueWrapper(@"Confirm Password:");
                   confirmPasswordNodeId.SentenceCode = new StringValueWrapper(@"CommonLibrary.Alerts.ChangePassword.pwdConfirmPass");
                   Model.ConfirmPassword.NodeId = confirmPasswordNodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the frmMainFormFdsFieldSectionFieldSetFieldSectionTableRow4Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell3Element()
        {
            if (_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3 == null)
            {
                _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell3",
                    ParentElement = _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4,
                    CssClass = "Validation"
                };
  
            }
        }

        /// <summary>
        /// Initializes the view elements
        /// </summary>
        public override void InitializeElements()
        {
            // The order matters. The base class initializes first, then the form tree, and then
            // OnAfterInitializeElements, which therefore sees every element of this screen built.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the perspective placeholder content value
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderWrapper = null;

            ChangePasswordPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return placeholderWrapper;
        }

        /// <summary>
        /// Initializes the perspective placeholder content value help text
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderWrapper = null;

            ChangePasswordPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return placeholderWrapper;
        }

        /// <summary>
        /// Initializes the perspective placeholder content value tool tip
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderWrapper = null;

            ChangePasswordPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return placeholderWrapper;
        }

        /// <summary>
        /// Cleans element references
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulls every element field, so the next InitializeElements rebuilds the whole tree
            // instead of reusing old objects through the null checks. ViewData keeps the previous
            // form until InitializeMainFormElement stores a new one. The model, _indexRedirectUrl
            // and the breadcrumb list are left as they are.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrPTTopButtonLineR = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = null;
            _btnEdit = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnBack = null;
            _frmMainFormTblMainTableTrPTR = null;
            _frmMainFormTblMainTableTrPTRTdPTC = null;
            _spnPageTitle = null;
            _frmMainFormFdsFieldSectionFieldSet = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0 = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1 = null;
            _divDInfo = null;
            _divDInfoTblInfo = null;
            _divDInfoTblInfoTrR1 = null;
            _divDInfoTblInfoTrR1TdC1 = null;
            _imgInfoImgP2Gen = null;
            _spnYouMustChooseAPasswordWithGen = null;
            _divDInfoTblInfoTrR1TdC1SpnLengthTxt = null;
            _spnCharactersGen = null;
            _divDInfoTblInfoTrR1TdC1SpnCharactersTxt = null;
            _spnUsingStrongPasswordsLowersOverGen = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1 = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1 = null;
            _lblUsernameLabel = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2 = null;
            _txtUsername = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3 = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2 = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1 = null;
            _lblOriginalPassLabel = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2 = null;
            _pwdOriginalPass = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3 = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3 = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1 = null;
            _lblNewPassLabel = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2 = null;
            _pwdNewPass = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3 = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4 = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1 = null;
            _lblConfirmPassLabel = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2 = null;
            _pwdConfirmPass = null;
            _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3 = null;
        }

        /// <summary>
        /// Set initial values for model. When adding new values include only those that do not depend on user credentials. User
        /// credentials are determined after Validate access finishes!!!
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initialize model attributes. If Attributes are required in model initialization, override this method
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion

        #region Action methods
        /// <summary>
        /// Save method
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // A fresh model is created before binding only when model storage is disabled and no
            // model exists. With storage enabled, Model is used as the base class supplies it.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            // Binds the posted values into the model's nodes before validation, so the checks
            // below see the submitted passwords.
            UpdateValueNodes(frmData);
                
            MainFormUpdateReferenceDataVersionNorm();

            // The && short-circuits, so Validate runs only when IsValid is already true. A false
            // result skips this block: Ajax requests then get an empty result, and other requests
            // get the elements built and the view rendered with the model.
            if (Model.IsValid && Model.Validate())
            {
                // EmptyResult is the default that Ajax failure paths inside this block keep. Only
                // non-Ajax failures replace it with the view.
                ActionResult result = new EmptyResult();
                // The credit key ChangePassword.Save matches the key given with the Edit button to
                // GetServiceActionConfiguration.
                if (HasCreditsToPerformAction("ChangePassword.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        // SaveInternal produces the result, and the after-action hook runs next.
                        // The credit is recorded only when IsActionSuccesful reports success,
                        // under ScreenCode plus .ChangePassword.Save.
                        result = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");

                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChangePassword.Save", "ChangePassword", "CommonLibrary");
                        }
                    }
                    else
                    {
                        // The before-action hook returned false, so SaveInternal and the
                        // after-action hook are skipped and a failure message is added. The view
                        // is rebuilt only for non-Ajax requests.
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = this.View(this.ViewName, Model);
                        }
                    }
                }
                else
                {
                    // No credits were available, so nothing runs beyond adding the message.
                    // Non-Ajax requests still get the view so the message can be shown.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = this.View(this.ViewName, Model);
                    }
                }
                return result;
            }

            if (Request.IsAjaxRequest())
                return new EmptyResult();
            InitializeElements();
            return this.View(this.ViewName, Model);
        }

        /// <summary>
        /// SaveInternal method.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // The default implementation only builds the elements and renders the view with the
            // model as Save bound it. It calls no service itself.
            InitializeElements();
            return this.View(this.ViewName, Model);
        }

        /// <summary>
        /// Adds validation nodes for Save method. You should use it do add nodes to AllowedArguments.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        /// <summary>
        /// Fill entries with MainForm`s form data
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

        #region Instance methods

        protected override ChangePasswordModel CreateModel()
        {
            // Passes _currentPerspective unchanged, null included. Index instead substitutes
            // Default for a null perspective.
            return new ChangePasswordModel(ChangePasswordInitActionEnum.Index, _currentPerspective);
        }

        #region Actions

        /// <summary>
        /// Index
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string redirectUrl)
        {
            // Kept in a field because ProcessIndexBoundArguments takes no parameters and reads it
            // from there.
            _indexRedirectUrl = redirectUrl;
            
            // With model storage enabled, Model is replaced by a new instance and the steps run in
            // a fixed order: before-instantiation hook, creation, after-instantiation hook,
            // attribute setup, copying redirectUrl, default values, then the context URL update.
            // Without storage, none of this runs here.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null _currentPerspective becomes ChangePasswordPerspectiveEnum.Default. The
                // init action is always Index, which GetHyperLink relies on to build its link.
                Model = new ChangePasswordModel(ChangePasswordInitActionEnum.Index, _currentPerspective.HasValue ? (Models.ChangePasswordPerspectiveEnum)_currentPerspective : ChangePasswordPerspectiveEnum.Default);
                AfterModelInstanciation();

                InitializeModelAttributes();
                // Runs after InitializeModelAttributes and before SetModelDefaultValues, so
                // defaults set there can overwrite RedirectUrl.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Same credit and hook sequence as Save, with the key ChangePassword.Index, and the
            // credit key ScreenCode plus .ChangePassword.Index on success.
            if(HasCreditsToPerformAction("ChangePassword.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChangePassword.Index", "ChangePassword", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // For non-Ajax requests the view is still rendered so the failure message can
                    // be shown. The cast to MVCControllerBase below does not bypass the override:
                    // InitializeElements is virtual, so the call still reaches this class's
                    // implementation.
                    if (!this.Request.IsAjaxRequest())
                    {
                        ((MVCControllerBase)this).InitializeElements();
                        result = this.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    ((MVCControllerBase)this).InitializeElements();
                    result = this.View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Index method.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs first. If the request is then being redirected, an empty result is
            // returned, and no elements or view are produced.
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();
                
            // When AvoidInitializingElements is set, the view is rendered without building
            // elements or view actions. Otherwise the element tree is built before the view
            // actions.
            if (!this.AvoidInitializingElements)
            {
                ((MVCControllerBase)this).InitializeElements();
                
                this.InitializeViewActions();
            }
                
            // ViewName read through the cast is still this class's override, because property
            // dispatch is virtual too.
            return View(((MVCControllerBase)this).ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
            // Assigns even when the argument is null. A request without redirectUrl therefore sets
            // the node's value to null here.
            Model.RedirectUrl.Value = _indexRedirectUrl;
        }
        
        /// <summary>
        /// Debug hyperlink properties
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Builds the debug link. With perspective Default and a RedirectUrl value, the result
            // is Alerts/ChangePassword/Index?Perspective=Default&RedirectUrl= followed by the
            // wrapper's formatted text. hasArg is false when it is tested, so the separator
            // appended is '&'. Without a RedirectUrl the link ends after the perspective.
            StringBuilder sb = new StringBuilder();
            sb.Append("Alerts/ChangePassword/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
             bool hasArg = false;
             if (Model.RedirectUrl.HasValue)
             {
                  sb.Append(hasArg ? '?' : '&');
                  sb.AppendFormat("RedirectUrl={0}", Model.RedirectUrl);
                  hasArg = false;
             }
            return sb.ToString();
        }

         /// <summary>
         /// Debug hyperlink text
         /// </summary>
         protected override string GetHyperLink()
         {
            // A link is produced only when the model is non-null and its InitAction is Index;
            // otherwise this returns null.
            string hyperLink = null;

            if (this.Model != null)
            {
                if (this.Model.InitAction == Models.ChangePasswordInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }

			return hyperLink;
         }

        /// <summary>
        /// Get PageId for debug
        /// </summary>
        protected override string GetPageId()
        {
            // Returns the fixed page id when the model is null or its perspective is Default, and
            // null for any other perspective.
            string pageId = null;

            if (this.Model != null)
            {
                if (Model.CurrentPerspective == Models.ChangePasswordPerspectiveEnum.Default)
                {
                    pageId = "77000428";
                }
            }
            else
            {
                pageId = "77000428";
            }

			return pageId;
        }

        /// <summary>
        /// Get PackageId for debug
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model yields null here. Only the Default perspective gets
            // the package id.
            string packageId = null;

            if (this.Model != null)
            {
                if (Model.CurrentPerspective == Models.ChangePasswordPerspectiveEnum.Default)
                {
                    packageId = "alerts.77000428";
                }
            }

			return packageId;
        }

        #endregion

        /// <summary>
        /// InitModelInternal
        /// </summary>
        protected override void InitModelInternal()
        {
            // The whole block is skipped when AvoidCallingInitTransaction is set. The model then
            // keeps its current values and CurrentPageName is not assigned.
            if (!this.AvoidCallingInitTransaction)
            {
                InitChangePasswordModelResponseMessage resp = null;
                // The client is disposed at the end of the using block, even when the call throws.
                // The response local is declared outside the block so FillModel can use it after
                // disposal. A service exception propagates, and FillModel is then never reached.
                using (var svc = new AlertsServiceClient())
                {
                    // The request is built from the current user context and passed through
                    // FillInitModelRequestMessage before the service call.
                    InitChangePasswordModelRequestMessage req = new InitChangePasswordModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = svc.InitChangePasswordModel(req);
                }
                FillModel(resp);

			    // The page name comes from the screen label sentence for ScreenCode, with
			    // ChangePassword as the second argument, and is set only after the model has been
			    // filled.
			    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ChangePassword"));
            }
        }

        /// <summary>
        /// Fill model with response.
        /// </summary>
        protected virtual void FillModel(InitChangePasswordModelResponseMessage resp)
        {
            // A node is overwritten only when its response field is non-null. Value and
            // OriginalValue receive the same value, so straight after filling the node shows no
            // difference between them. A null field leaves the node's previous value, such as a
            // RedirectUrl set earlier, in place.
            if (resp.UserName != null)
            {
                Model.UserName.Value = resp.UserName;
                Model.UserName.OriginalValue = Model.UserName.Value;
            }
            if (resp.RedirectUrl != null)
            {
                Model.RedirectUrl.Value = resp.RedirectUrl;
                Model.RedirectUrl.OriginalValue = Model.RedirectUrl.Value;
            }
            // Length and Characters fill the information message spans, which read these nodes
            // when the elements are built.
            if (resp.Length != null)
            {
                Model.Length.Value = resp.Length;
                Model.Length.OriginalValue = Model.Length.Value;
            }
            if (resp.Characters != null)
            {
                Model.Characters.Value = resp.Characters;
                Model.Characters.OriginalValue = Model.Characters.Value;
            }
            // The password fields follow the same rule. A non-null value from the response is
            // placed in both Value and OriginalValue, and the inputs are bound to these nodes.
            if (resp.OriginalPassword != null)
            {
                Model.OriginalPassword.Value = resp.OriginalPassword;
                Model.OriginalPassword.OriginalValue = Model.OriginalPassword.Value;
            }
            if (resp.NewPassword != null)
            {
                Model.NewPassword.Value = resp.NewPassword;
                Model.NewPassword.OriginalValue = Model.NewPassword.Value;
            }
            if (resp.ConfirmPassword != null)
            {
                Model.ConfirmPassword.Value = resp.ConfirmPassword;
                Model.ConfirmPassword.OriginalValue = Model.ConfirmPassword.Value;
            }
            // The hook runs once, after all seven nodes have been considered.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fill request message with values from model.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitChangePasswordModelRequestMessage req)
        {
            var _init = Model.InitAction;
        }
        #endregion
    }
}
