/*
 * Builds the in-memory tree of view elements (form, nested tables, rows, cells, buttons) for the
 * import/export configuration edit screen, and supplies the area, controller, view and screen-code
 * names the base controller works with. Each Initialize method creates its element only while its
 * field is null and assigns that field. It then calls the initializers of its children and appends
 * them, so one call to InitializeMainFormElement builds the tree top-down, and later calls reuse
 * what already exists. A parent must be assigned before its children are built, because each child
 * reads its parent's field for ParentElement. Since the class is abstract and every initializer is
 * virtual, a derived controller can override one initializer, or set a protected field beforehand,
 * to replace that subtree.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigEditControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigEditModel>
    {
        #region Controller/View Identification Constants
        /// <summary>
        /// Routing identity returned by the AreaName, ControllerName and ViewName overrides below;
        /// the view name matches the controller name.
        /// </summary>
        private const string AREA_NAME = "Importexport";
        private const string CONTROLLER_NAME = "ImpExpConfigEdit";
        private const string VIEW_NAME = "ImpExpConfigEdit";
        #endregion Controller/View Identification Constants
        
        #region Private Fields
        /// <summary>
        /// Nullable so that "not yet determined" differs from any enum member; nothing in this part
        /// of the class reads or writes them.
        /// </summary>
        private ImpExpConfigEditPerspectiveEnum? _currentPerspective;
        private ImpExpConfigEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// Lazily created by BreadCrumbAvailabledScreenCodes and then reused for the lifetime of
        /// the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        #endregion Private Fields

        #region Protected Members
        
        /// <summary>
        /// Element fields are named after their path in the tree, and the Id of each element is
        /// that path joined with underscores. For example, row 1 of the form's container table is
        /// "frmMainForm_tblContainer_trRow1". Each field stays null until its initializer runs.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;
        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblIsForPublicUseGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewRadioButtonGroup _rdbgIsPublicInputP2Gen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblObjectNameGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewTextBox _txtObjectNameInputGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewLabel _lblKeyOwnerGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewTextBox _txtKeyOwnerInputGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow4;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;
        protected MVCViewTextArea _txaDescriptionInputGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow6;
        protected MVCViewTableCell _tdMappingsGridContainer;
        protected MVCViewFieldSet _fdsHeader1P2Gen;
        protected MVCViewTable _fdsHeader1P2GenTblMappingListTable;
        protected MVCViewTableRow _fdsHeader1P2GenTblMappingListTableTrRow1;
        protected MVCViewTableCell _fdsHeader1P2GenTblMappingListTableTrRow1TdCell1;
        protected MVCViewGrid _grdMappingsGrid;
        protected MVCViewTableRow _fdsHeader1P2GenTblMappingListTableTrRow2;
        protected MVCViewTableCell _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1;
        protected MVCViewDiv _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons;
        protected MVCViewButton _btnRemoveSelectedGen;
        protected MVCViewButton _btnAddNewGen;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
        protected MVCViewButton _btnSaveGen;
        #endregion Protected Members

        #region Request Args

        /// <summary>
        /// Request arguments held per controller instance; the two move ids are exposed as plain
        /// get/set properties with no checks.
        /// </summary>
        private long? _updateid;
        private long? _moveMappingDownMappingId;
        private long? _moveMappingUpMappingId;

        #endregion Request Args

        #region Virtual Properties - Functional

        /// <summary>
        /// Gets the name of the release.
        /// </summary>
        /// <value>
        /// The name of the release.
        /// </value>
        public override string ReleaseName
        {
            get { return "CommonLibrary"; }
        }

        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public override string AreaName
        {
            get { return ImpExpConfigEditControllerGenerated.AREA_NAME; }
        }

        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public override string ControllerName
        {
            get { return ImpExpConfigEditControllerGenerated.CONTROLLER_NAME; }
        }

        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public override string ViewName
        {
            get
            {
                return ImpExpConfigEditControllerGenerated.VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the screen code.
        /// </summary>
        /// <value>
        /// The screen code.
        /// </value>
        public override string ScreenCode
        {
            // Fully qualified screen key; the Cancel button's constructor key below is this value
            // plus "." plus the button Id.
            get { return "CommonLibrary.Importexport.ImpExpConfigEdit"; }
        }

        /// <summary>
        /// Mapping to move down, stored unchanged; null means no move-down was requested.
        /// </summary>
        public long? MoveMappingDownMappingId 
        {
            get { return _moveMappingDownMappingId; }
            set { _moveMappingDownMappingId = value; }
        }

        public long? MoveMappingUpMappingId
        {
            get { return _moveMappingUpMappingId; }
            set { _moveMappingUpMappingId = value; }
        }
        #endregion Virtual Properties - Functional

        /// <summary>
        /// Breadcrumbs the available screen codes.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and the same instance is returned afterwards,
            // so items a caller adds persist for every later caller on this controller. This class
            // itself never adds any codes, so on its own the list stays empty.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                
            }
            return availableScreenCodes;
        }


        #region Initializers
        
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes the whole build idempotent: a second call does nothing and does
            // not publish the form to ViewData again.
            if (_frmMainForm == null)
            {
                _frmMainForm = new  MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // The child collection must exist before the container initializer runs, because
                // the form's child is appended to it right after.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                // Published only after the full subtree has been built, so the view always
                // receives a complete tree.
                ViewData["frmMainForm"] = _frmMainForm;
                // Registers a key-press trigger on the form that is given the id GetId resolves
                // for "btnSaveGen", tying the form's Enter key to the save button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSaveGen")));
            }
        }
        public virtual void InitializeMainFormContainerElement()
        {
            // The container holds three rows, built and appended in order 1, 2, 3; that order is
            // the order in which the rows render.
            if (_frmMainFormTblContainer == null)
            {
                // _frmMainForm must already be set here, or ParentElement would be null.
                // InitializeMainFormElement assigns the form before it calls this method.
                _frmMainFormTblContainer = new  MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                _frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                InitializeMainFormContainerRow2Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                InitializeMainFormContainerRow3Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);
            }
        }
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1 = new  MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = _frmMainFormTblContainer,
                };
                // Rows keep their children in Cells, a collection typed for cells, rather than in
                // ChildElements.
                _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
            }
        }
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1 = new  MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow1,
                };
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell1SubMenuElement();
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
            }
        }
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null)
            {
                // Sub-menu table at the top of the page; its single row holds the back button cell
                // and the sub-menu link cell.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new  MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu",
                    CssClass = "SubMenuTop",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1,
                };
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
            }
        }
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new  MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenu,
                };
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
                // The cells are appended in this order, so the back button cell comes first and
                // the link cell second.
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
            }
        }
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null)
            {
                // First sub-menu cell, styled as the page back button; its only child is the
                // Cancel button.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new  MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1",
                    CssClass = "PageBackButton",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
                };
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelGenElement();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(_btnCancelGen);
            }
        }
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // A single wrapper instance is shared as the button's help text, title and visible
                // text, so all three show "Cancel".
                var labelExpression_Cancel = new StringValueWrapper("Cancel");
                // The constructor key is built from ScreenCode and the Id:
                // "CommonLibrary.Importexport.ImpExpConfigEdit" + "." + "btnCancelGen".
                _btnCancelGen = new  MVCViewButton("CommonLibrary.Importexport.ImpExpConfigEdit.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    CssClass = "FenlalioButton",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1,
                    HelpText = labelExpression_Cancel,
                    Title = labelExpression_Cancel,
                    Text = labelExpression_Cancel,
                };
                // Runs only when Text holds a format wrapper whose values fill a sentence. Each
                // value goes into a "data-sentencevalues" HTML attribute as a JSON array, in the
                // same order as the values.
                if(_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var translations = new List<object>();
                    StringFormatValueWrapper stringWrap = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (var wrap in stringWrap.Values)
                    {
                        // A value without content is written as an empty string, and lbl is always
                        // empty. For example, values "A" and an unset one give
                        // [{lbl:"",val:"A"},{lbl:"",val:""}].
                        translations.Add(new { lbl = string.Empty, val = (wrap.HasValue ? wrap.Value : string.Empty) });
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translations);
                }
                // Clicking Cancel redirects to the Index action of ImpExpConfigManagement. It
                // passes the current page's URL and name from the model as prevCtxUrl and
                // prevCtxLbl, so the target page can show a way back. Model must be non-null at
                // this point.
                _btnCancelGen.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "ImportExport",
                    ControllerName = "ImpExpConfigManagement",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl},
                        new MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName}})
                });
                // Called with the key "ImpExpConfigManagement.Index", the same controller.action
                // pair as the redirect target, along with the button it applies to.
                GetServiceActionConfiguration(new List<string>(new string[]{"ImpExpConfigManagement.Index"}), _btnCancelGen);
            }
        }
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element()
        {
            // Sub-menu link cell; unlike the other cells, it is created without a ChildElements
            // collection and gets no children here.
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new  MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2",
                    CssClass = "PageSubMenuLinks",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
                };
            }
        }
        #endregion Initializers
    }
}
