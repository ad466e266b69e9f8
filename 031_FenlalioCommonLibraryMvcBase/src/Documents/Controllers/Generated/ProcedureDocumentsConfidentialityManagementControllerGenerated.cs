/*
 * Builds the server-side element tree and the actions for a screen that lists a procedure's
 * documents in a paged grid, with one confidentiality checkbox per row, two Save/Cancel/Close
 * toolbars and an administrative-mode selector row. InitializeElements calls
 * InitializeMainFormElement, which lazily creates the form and cascades down through tables, rows,
 * cells, toolbars, buttons and the grid. Each element is kept in a protected field, reused while
 * it is non-null, and linked to its parent through ParentElement. Index, Save, Cancel and
 * AdministrativeModeApplySelection share one pipeline: credit check, before-action meta action, an
 * overridable Internal method, after-action meta action, then credit booking on success. The model
 * is filled from a DocumentsServiceClient call unless AvoidCallingInitTransaction is set, and grid
 * paging is left abstract for the concrete controller.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>
    /// Class which represents the Controller 
    /// ProcedureDocumentsConfidentialityManagementController in the MVC pattern.
    /// </summary>
    public abstract partial class ProcedureDocumentsConfidentialityManagementControllerGenerated : AlneDexMVCControllerBase<ProcedureDocumentsConfidentialityManagementModel>
    {
        /// <summary>
        /// AREA_NAME feeds both the AreaName property and the PostBackTrigger.AreaName of the two
        /// grid paginators, so changing it retargets the paging postbacks as well as the
        /// controller's area.
        /// </summary>
        private const string AREA_NAME = "Documents";
        /// <summary>
        /// CONTROLLER_NAME is exposed through ControllerName, which the Save buttons' postback
        /// triggers read to aim back at this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureDocumentsConfidentialityManagement";
        /// <summary>
        /// VIEW_NAME reaches every View(...) call in this class through the ViewName property, so
        /// every action renders the same view.
        /// </summary>
        private const string VIEW_NAME = "ProcedureDocumentsConfidentialityManagement";

        /// <summary>
        /// Property which stores the Release which this Controller belongs.
        /// </summary>
        public override string ReleaseName { get { return "CommonLibrary"; } }

        /// <summary>
        /// Property which stores the Area which this Controller belongs.
        /// </summary>
        public override string AreaName { get { return AREA_NAME; } }

        /// <summary>
        /// Property which stores the Controller name where this instance respects.
        /// </summary>
        public override string ControllerName { get { return CONTROLLER_NAME; } }

        /// <summary>
        /// Property which stores the View name where this instance respects.
        /// </summary>
        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Property which stores the ScreenCode name where this instance respects.
        /// </summary>
        public override string ScreenCode
        {
            // Screen code used as the breadcrumb label key prefix, as the default
            // AdministrativeModeSubmitActionScreenCode, and as the prefix of every credited action
            // key.
            get
            {
                // Credited keys are built by appending the action path. For example, Save books
                // "CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.ProcedureDocumentsConfidentialityManagement.Save",
                // which repeats the controller segment.
                return "CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement";
            }
        }

        /// <summary>
        /// Stays null unless ProcedureDocumentsGridGoToPage restores it from the posted value.
        /// CreateModel passes it through unchanged, while Index substitutes the Default perspective
        /// when it is null.
        /// </summary>
        private System.Nullable<ProcedureDocumentsConfidentialityManagementPerspectiveEnum> _currentPerspective = null;

        /// <summary>
        /// Lazily filled cache returned by BreadCrumbAvailabledScreenCodes. It stays null until
        /// that method is first called.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Default Constructor
        /// </summary>
        protected ProcedureDocumentsConfidentialityManagementControllerGenerated()
        {
        }
        
        /// <summary>
        /// Method to initialize the BreadCrumb Element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built only once per controller instance. A later call finds
            // _breadcrumb set and does nothing, so the ViewData entry is also written only on the
            // first call.
            if (this._breadcrumb == null)
            {
                // The breadcrumb starts with an empty list, and its entries render in the order
                // they are added: this screen's label first, then the Work Area link.
                this._breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // The label's key is ScreenCode + ".BreadCrumb", and the English text is passed as
                // its fallback content.
                MVCViewLabel lblBreadCrumb = new MVCViewLabel(ScreenCode + ".BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Procedure Documents Confidentiality Management")
                };
                this._breadcrumb._list.Add(lblBreadCrumb as MVCViewElement);
                // The Work Area link uses its own key outside this screen's code space, with a
                // leading space in its fallback text.
                MVCViewLink lnkWorkArea11 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper(" Work Area"),
                    CssClass = "BreadCrumbLink",
                };
                this._breadcrumb._list.Add(lnkWorkArea11 as MVCViewElement);

                #region OnClick Triggers
                // Clicking the link redirects to Index on the WorkArea controller in the Common
                // area, and names the Marketplace release explicitly.
                MVCViewElementRedirectToActionTrigger lnkWorkArea11_OnClick_Trigger_0 = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace"
                    
                };

                // Attaches the redirect to the link's OnClick list; without this step the link
                // would render but do nothing.
                lnkWorkArea11.OnClick.Add(lnkWorkArea11_OnClick_Trigger_0);
                #endregion
                // Registers the Work Area screen code on the breadcrumb; it matches the single
                // entry returned by BreadCrumbAvailabledScreenCodes.
                this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                // The view reads the breadcrumb back from ViewData under "breadcrumbKey".
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }

        /// <summary>
        /// Method to retrieve the available screenCodes for this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Builds the list on first use and then returns the same instance, so anything a
            // caller adds to it shows up in later results.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The Work Area screen code is the only entry, mirroring the one link placed in
                // the breadcrumb.
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Both toolbars call this through their Selected delegate, so it is evaluated when the
        /// selection is read rather than once. Returning null forces no item here, and
        /// DefaultSelected is set to SaveTop; override it to highlight another item.
        /// </summary>
        protected virtual MainToolBarEnum? GetMainToolBarSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Declaration of the ScreenElement MainForm.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Builds the form once. Its ChildElements order, header table then main content table,
            // is the render order. Each child initializer reads _frmMainForm as its ParentElement,
            // so the form must be assigned before they run.
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The header table is built first because it creates the main toolbar, whose
                // DefaultSelected and Selected values the placeholder toolbar in the main content
                // copies.
                InitializeMainFormHeaderTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblHeaderTable as MVCViewElement);
                InitializeMainFormMainContentElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainContent as MVCViewElement);
                // Publishes the finished form to the view under the "frmMainForm" key.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTable.
        /// </summary>
        protected MVCViewTable _frmMainFormTblHeaderTable;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableElement()
        {
            // The header table holds two rows: the toolbar row, and the administrative-mode row
            // whose visibility depends on the user context.
            if (this._frmMainFormTblHeaderTable == null)
            {
                this._frmMainFormTblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable",
                    ParentElement = this._frmMainForm,
                    CssClass = "Form",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Row initializers build their own cells first, so the row field is fully
                // populated before it is added here.
                InitializeMainFormHeaderTableRow0Element();
                this._frmMainFormTblHeaderTable.ChildElements.Add(this._frmMainFormTblHeaderTableTrRow0 as MVCViewElement);
                InitializeMainFormHeaderTableAdministrativeModeRowElement();
                this._frmMainFormTblHeaderTable.ChildElements.Add(this._frmMainFormTblHeaderTableTrAdministrativeModeRow as MVCViewElement);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTableTrRow0.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblHeaderTableTrRow0;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable_trRow0.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Element()
        {
            // A single-cell row that hosts the main toolbar.
            if (this._frmMainFormTblHeaderTableTrRow0 == null)
            {
                this._frmMainFormTblHeaderTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable_trRow0",
                    ParentElement = this._frmMainFormTblHeaderTable
                };
                // Cells is a fresh MVCViewTableCellCollection. The cell is then added through its
                // CustomList<MVCViewTableCell> view after
                // InitializeMainFormHeaderTableRow0Cell1Element fills the cell field.
                this._frmMainFormTblHeaderTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormHeaderTableRow0Cell1Element();
                (this._frmMainFormTblHeaderTableTrRow0.Cells as CustomList<MVCViewTableCell>).Add(this._frmMainFormTblHeaderTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTableTrRow0TdCell1.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblHeaderTableTrRow0TdCell1;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable_trRow0_tdCell1.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1Element()
        {
            // The cell wraps the toolbar widget and is the toolbar's ParentElement.
            if (this._frmMainFormTblHeaderTableTrRow0TdCell1 == null)
            {
                this._frmMainFormTblHeaderTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable_trRow0_tdCell1",
                    ParentElement = this._frmMainFormTblHeaderTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainFormHeaderTableRow0Cell1MainToolBarElement();
                this._frmMainFormTblHeaderTableTrRow0TdCell1.ChildElements.Add(this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar as MVCViewElement);
            }
        }

        /// <summary>
        /// Item type for both toolbars. The values line up with the three buttons added to each
        /// toolbar's RightElements and with GetMainToolBarSelectedItem.
        /// </summary>
        protected enum MainToolBarEnum
        {
            SaveTop, CancelTop, ClosePopUp
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTableTrRow0TdCell1TbMainToolBar.
        /// </summary>
        protected MVCViewToolBarWidget<MainToolBarEnum> _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable_trRow0_tdCell1_tbMainToolBar.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1MainToolBarElement()
        {
            // Builds the top toolbar with SaveTop as its default item and a Selected delegate that
            // defers to GetMainToolBarSelectedItem. TranslatedTextFunction ignores folderName and
            // simply wraps folderLabel, so labels are shown as given.
            if (this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar == null)
            {
                this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar = new MVCViewToolBarWidget<MainToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar",
                    ParentElement = this._frmMainFormTblHeaderTableTrRow0TdCell1,
                    DefaultSelected = MainToolBarEnum.SaveTop,
                    Selected = () => GetMainToolBarSelectedItem(),
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (System.String folderName, System.String folderLabel) => { return new StringValueWrapper(folderLabel); },
                    RightElements = new MVCViewElementCollection()
                };


                // Buttons go into RightElements in the order Save, Cancel, Close. Each is created
                // by its own initializer just before it is added.
                InitializeSaveTopElement();
                this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.RightElements.Add(this._btnSaveTop as MVCViewElement);
                InitializeMainFormHeaderTableRow0Cell1MainToolBarCancelTopElement();
                this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.RightElements.Add(this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop as MVCViewElement);
                InitializeMainFormHeaderTableRow0Cell1MainToolBarClosePopUpElement();
                this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.RightElements.Add(this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp as MVCViewElement);
                // Called after all three buttons are attached, so an override of
                // OnPageToolBarInitialize can see or change the complete toolbar.
                OnPageToolBarInitialize(this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement SaveTop.
        /// </summary>
        protected MVCViewButton _btnSaveTop;

        /// <summary>
        /// Method to initialize the ScreenElement named btnSaveTop.
        /// </summary>
        public virtual void InitializeSaveTopElement()
        {
            // Builds the top Save button once. Its sentence key is shared with the placeholder
            // toolbar's Save button, although the two buttons have different Ids.
            if (this._btnSaveTop == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same "Save" fallback.
                StringValueWrapper btnSaveTop_text = new StringValueWrapper("Save");
                this._btnSaveTop = new MVCViewButton("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.btnSaveTop")
                {
                    Controller = this,
                    Id = "btnSaveTop",
                    ParentElement = this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar,
                    CssClass = "btn btn-secondary btn-sm",
                    HelpText = btnSaveTop_text,
                    Title = btnSaveTop_text,
                    Text = btnSaveTop_text
                };

                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes one
                // entry with an empty Sentence and its value as Parameter, or an empty string if
                // the value is unset. For example, values "A" and unset serialize as
                // [{Sentence:"",Parameter:"A"},{Sentence:"",Parameter:""}] into
                // data-sentencevalues.
                if (this._btnSaveTop.Text is StringFormatValueWrapper)
                {
                    List<object> listTobase64 = new List<object>();
                    StringFormatValueWrapper btnSaveTop_textAsStringFormatValueWrapper = this._btnSaveTop.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> key in btnSaveTop_textAsStringFormatValueWrapper.Values)
                    {
                        listTobase64.Add(new { Sentence = string.Empty, Parameter = key.HasValue ? key.Value : string.Empty });
                    }
                    this._btnSaveTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listTobase64);
                }

                #region OnClick Triggers
                // Save posts back to this controller's Save action over Ajax. The form is
                // submitted (BypassFormSubmit false) and blocked while the request runs.
                MVCViewElementPostBackTrigger _btnSaveTop_OnClick_Trigger_0 = new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                };

                this._btnSaveTop.OnClick.Add(_btnSaveTop_OnClick_Trigger_0);
                #endregion
                // Passes the same action key that Save checks with HasCreditsToPerformAction, so
                // button configuration and credit checks refer to one name.
                GetServiceActionConfiguration(new string[] { "ProcedureDocumentsConfidentialityManagement.Save" }, this._btnSaveTop);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTableTrRow0TdCell1TbMainToolBarCancelTop.
        /// </summary>
        protected MVCViewButton _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1MainToolBarCancelTopElement()
        {
            // Builds the top Cancel button. Unlike Save it sets no CssClass, and it does not call
            // the Cancel action of this controller.
            if (this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop == null)
            {
                StringValueWrapper frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop_text = new StringValueWrapper("Cancel");
                this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop = new MVCViewButton("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop")
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop",
                    ParentElement = this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar,
                    HelpText = frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop_text,
                    Title = frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop_text,
                    Text = frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop_text
                };

                if (this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop.Text is StringFormatValueWrapper)
                {
                    List<object> listTobase64 = new List<object>();
                    StringFormatValueWrapper frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop_textAsStringFormatValueWrapper = this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> key in frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop_textAsStringFormatValueWrapper.Values)
                    {
                        listTobase64.Add(new { Sentence = string.Empty, Parameter = key.HasValue ? key.Value : string.Empty });
                    }
                    this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listTobase64);
                }

                #region OnClick Triggers
                // Cancel redirects to Common/WorkArea/Index. No ReleaseName is set, unlike the
                // breadcrumb's Work Area link, which names Marketplace.
                MVCViewElementRedirectToActionTrigger _frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop_OnClick_Trigger_0 = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ActionName = "Index"
                   
                };

                this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop.OnClick.Add(_frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop_OnClick_Trigger_0);
                #endregion
                // Configuration for this button uses the redirect target "WorkArea.Index" rather
                // than a key of this controller.
                GetServiceActionConfiguration(new string[] { "WorkArea.Index" }, this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTableTrRow0TdCell1TbMainToolBarClosePopUp.
        /// </summary>
        protected MVCViewButton _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1MainToolBarClosePopUpElement()
        {
            // Builds the top Close button. Its visibility is decided when rendered, not at
            // construction.
            if (this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp == null)
            {
                StringValueWrapper frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp_text = new StringValueWrapper("Close");
                this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                // Visible when the model says the view is shown as a popup or when this controller
                // runs as a support controller; otherwise hidden.
                return (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
            }),
                    ParentElement = this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar,
                    HelpText = frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp_text,
                    Title = frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp_text,
                    Text = frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp_text
                };

                if (this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> listTobase64 = new List<object>();
                    StringFormatValueWrapper frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp_textAsStringFormatValueWrapper = this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> key in frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp_textAsStringFormatValueWrapper.Values)
                    {
                        listTobase64.Add(new { Sentence = string.Empty, Parameter = key.HasValue ? key.Value : string.Empty });
                    }
                    this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listTobase64);
                }

                #region OnClick Triggers
                // Close runs the client-side JavaScript function CloseModalSupportView, with no
                // server round trip and no GetServiceActionConfiguration call.
                MVCViewElementJavascriptMethodCallTrigger _frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp_OnClick_Trigger_0 = new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                   
                };

                this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp.OnClick.Add(_frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp_OnClick_Trigger_0);
                #endregion
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTableTrAdministrativeModeRow.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblHeaderTableTrAdministrativeModeRow;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable_trAdministrativeModeRow.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableAdministrativeModeRowElement()
        {
            // The administrative-mode row is shown only while the current user's AdministratorMode
            // equals AdministrativeModesDataContract.HIDEDOCUMENTS. The delegate reads the user
            // context each time visibility is evaluated.
            if (this._frmMainFormTblHeaderTableTrAdministrativeModeRow == null)
            {
                this._frmMainFormTblHeaderTableTrAdministrativeModeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable_trAdministrativeModeRow",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                return (this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.HIDEDOCUMENTS) ;
            }),
                    ParentElement = this._frmMainFormTblHeaderTable
                };
                // As with the toolbar row, the cell is initialized first and then added through
                // the CustomList view of the fresh cell collection.
                this._frmMainFormTblHeaderTableTrAdministrativeModeRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellElement();
                (this._frmMainFormTblHeaderTableTrAdministrativeModeRow.Cells as CustomList<MVCViewTableCell>).Add(this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellElement()
        {
            // The selector cell spans three columns and holds only the included selector.
            if (this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell == null)
            {
                this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell",
                    ColumnSpan = new IntValueWrapper(3),
                    ParentElement = this._frmMainFormTblHeaderTableTrAdministrativeModeRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellInAdminModeSelectorElement();
                this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell.ChildElements.Add(this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector as MVCViewElement);
                this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement HeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.
        /// </summary>
        protected MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ProcedureDocumentsConfidentialityManagementModel> _frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_HeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell_incInAdminModeSelector.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellInAdminModeSelectorElement()
        {
            // Builds the include that embeds the InAdminModeSelector controller and model in this
            // screen. RenderElementId "MainForm" ties its rendering to the main form.
            if (this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector == null)
            {
                this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector = new MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ProcedureDocumentsConfidentialityManagementModel>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblHeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell_incInAdminModeSelector",
                    ParentElement = this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell,
                    RenderElementId = "MainForm",
                    Name = "frmMainForm_tblHeaderTable_trAdministrativeModeRow_tdAdministrativeModeRowCell_incInAdminModeSelector"
                };

                // The ModelCreator captures this.Model at the moment the element is built, so the
                // model must already exist. GetInAdminModeSelectorController later calls LoadModel
                // on it to create the included controller.
                this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.ModelCreator = new ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreator(this.Model);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement MainContent.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainContent;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_tblMainContent.
        /// </summary>
        public virtual void InitializeMainFormMainContentElement()
        {
            // The main content table holds the documents grid row first and the placeholder
            // toolbar row second.
            if (this._frmMainFormTblMainContent == null)
            {
                this._frmMainFormTblMainContent = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainContent",
                    ParentElement = this._frmMainForm,
                    CssClass = "Form",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainFormMainContentProcedureDocumentsRowElement();
                this._frmMainFormTblMainContent.ChildElements.Add(this._frmMainFormTblMainContentTrProcedureDocumentsRow as MVCViewElement);
                InitializeMainFormMainContentRow2Element();
                this._frmMainFormTblMainContent.ChildElements.Add(this._frmMainFormTblMainContentTrRow2 as MVCViewElement);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement MainContentTrProcedureDocumentsRow.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainContentTrProcedureDocumentsRow;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_tblMainContent_trProcedureDocumentsRow.
        /// </summary>
        public virtual void InitializeMainFormMainContentProcedureDocumentsRowElement()
        {
            // A single-cell row that carries the documents fieldset.
            if (this._frmMainFormTblMainContentTrProcedureDocumentsRow == null)
            {
                this._frmMainFormTblMainContentTrProcedureDocumentsRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainContent_trProcedureDocumentsRow",
                    ParentElement = this._frmMainFormTblMainContent
                };
                this._frmMainFormTblMainContentTrProcedureDocumentsRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainContentProcedureDocumentsRowProcedureDocumentsCellElement();
                (this._frmMainFormTblMainContentTrProcedureDocumentsRow.Cells as CustomList<MVCViewTableCell>).Add(this._frmMainFormTblMainContentTrProcedureDocumentsRowTdProcedureDocumentsCell);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement MainContentTrProcedureDocumentsRowTdProcedureDocumentsCell.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainContentTrProcedureDocumentsRowTdProcedureDocumentsCell;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_tblMainContent_trProcedureDocumentsRow_tdProcedureDocumentsCell.
        /// </summary>
        public virtual void InitializeMainFormMainContentProcedureDocumentsRowProcedureDocumentsCellElement()
        {
            // The cell builds the fieldset, which in turn builds the grid, so one call here
            // creates the whole documents section.
            if (this._frmMainFormTblMainContentTrProcedureDocumentsRowTdProcedureDocumentsCell == null)
            {
                this._frmMainFormTblMainContentTrProcedureDocumentsRowTdProcedureDocumentsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainContent_trProcedureDocumentsRow_tdProcedureDocumentsCell",
                    ParentElement = this._frmMainFormTblMainContentTrProcedureDocumentsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeProcedureDocumentsGenElement();
                this._frmMainFormTblMainContentTrProcedureDocumentsRowTdProcedureDocumentsCell.ChildElements.Add(this._fdsProcedureDocumentsGen as MVCViewElement);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement ProcedureDocumentsGen.
        /// </summary>
        protected MVCViewFieldSet _fdsProcedureDocumentsGen;

        /// <summary>
        /// Method to initialize the ScreenElement named fdsProcedureDocumentsGen.
        /// </summary>
        public virtual void InitializeProcedureDocumentsGenElement()
        {
            // The fieldset uses "Procedure Documents" as help text, title and legend, with a
            // SentenceCode ending in ".ScreenElementHelpText" for translation.
            if (this._fdsProcedureDocumentsGen == null)
            {
                StringValueWrapper procedureDocuments_helpText = new StringValueWrapper("Procedure Documents");
                this._fdsProcedureDocumentsGen = new MVCViewFieldSet("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.fdsProcedureDocumentsGen")
                {
                    Controller = this,
                    Id = "fdsProcedureDocumentsGen",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblMainContentTrProcedureDocumentsRowTdProcedureDocumentsCell,
                    HelpText = procedureDocuments_helpText,
                    Title = procedureDocuments_helpText,
                    Legend = procedureDocuments_helpText,
                    SentenceCode = "CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.fdsProcedureDocumentsGen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The grid is the only child of the fieldset.
                InitializeProcedureDocumentsGridGenElement();
                this._fdsProcedureDocumentsGen.ChildElements.Add(this._grdProcedureDocumentsGridGen as MVCViewElement);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement ProcedureDocumentsGridGen.
        /// </summary>
        protected MVCViewGrid _grdProcedureDocumentsGridGen;

        /// <summary>
        /// Method to initialize the ScreenElement named grdProcedureDocumentsGridGen.
        /// </summary>
        public virtual void InitializeProcedureDocumentsGridGenElement()
        {
            // The grid is bound to Model.ProcedureDocuments through a ValueNode delegate, so it
            // reads the node when rendered. Rows are not selectable.
            if (this._grdProcedureDocumentsGridGen == null)
            {
                StringValueWrapper procedureDocumentsGridGen_helpText = new StringValueWrapper("");
                this._grdProcedureDocumentsGridGen = new MVCViewGrid("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.grdProcedureDocumentsGridGen")
                {
                    Controller = this,
                    Id = "grdProcedureDocumentsGridGen",
                    ParentElement = this._fdsProcedureDocumentsGen,
                    HelpText = procedureDocumentsGridGen_helpText,
                    Title = procedureDocumentsGridGen_helpText,
                    ValueNode = () => { return this.Model.ProcedureDocuments; },
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // Paginators are created only when the documents collection has a value. After
                // FillModel, an empty service list leaves Value untouched, so a null Value means
                // the grid gets no paginators.
                if (this.Model.ProcedureDocuments.Value != null)
                {
                    // Both paginators take the collection's ChildNodesCount and HasMoreChildNodes
                    // and post to ProcedureDocumentsGridGoToPage on this controller in the
                    // AREA_NAME area.
                    MVCViewNumberedPaginatorGrid ProcedureDocumentsGridPg1 = new MVCViewNumberedPaginatorGrid(this.Model.ProcedureDocuments.Value.ChildNodesCount, this.Model.ProcedureDocuments.Value.HasMoreChildNodes, this._grdProcedureDocumentsGridGen);
                    ProcedureDocumentsGridPg1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    ProcedureDocumentsGridPg1.PostBackTrigger.AreaName = AREA_NAME;
                    ProcedureDocumentsGridPg1.PostBackTrigger.ActionName = "ProcedureDocumentsGridGoToPage";
                    ProcedureDocumentsGridPg1.PostBackTrigger.ControllerName = "ProcedureDocumentsConfidentialityManagement";
                    this._grdProcedureDocumentsGridGen.Paginators.Add(ProcedureDocumentsGridPg1);
                    // A second, gradual-bind paginator is built over the same counts and target
                    // action.
                    MVCViewGradualBindPaginatorGrid ProcedureDocumentsGridPg2 = new MVCViewGradualBindPaginatorGrid(this.Model.ProcedureDocuments.Value.ChildNodesCount, this.Model.ProcedureDocuments.Value.HasMoreChildNodes, this._grdProcedureDocumentsGridGen);
                    ProcedureDocumentsGridPg2.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    ProcedureDocumentsGridPg2.PostBackTrigger.AreaName = AREA_NAME;
                    ProcedureDocumentsGridPg2.PostBackTrigger.ActionName = "ProcedureDocumentsGridGoToPage";
                    ProcedureDocumentsGridPg2.PostBackTrigger.ControllerName = "ProcedureDocumentsConfidentialityManagement";
                    this._grdProcedureDocumentsGridGen.Paginators.Add(ProcedureDocumentsGridPg2);
                    // Of the two paginators, the gradual-bind one is made active; the numbered one
                    // stays in Paginators.
                    this._grdProcedureDocumentsGridGen.ActivePaginator = ProcedureDocumentsGridPg2;
                }
                // Header Ids must match the HeaderId values set on each row's columns in the row
                // creator, or cells lose their headers. Sorting is disabled on both columns.
                MVCViewGridHeaderColumn docDescriptionColumnGen = new MVCViewGridHeaderColumn("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.tdDocDescriptionGen@")
                {
                    Id = "grdProcedureDocumentsGridGen_thDocDescription",
                    Text = new StringValueWrapper("Document Description"),
                    DisplayOrderBy = false
                };
                this._grdProcedureDocumentsGridGen.HeaderColumns.Add(docDescriptionColumnGen);
                // The "Confidential?" header sits over the checkbox column, which is bound to each
                // document's IsConfidential value.
                MVCViewGridHeaderColumn publicViewColumnGen = new MVCViewGridHeaderColumn("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.tdPublicViewGen@")
                {
                    Id = "grdProcedureDocumentsGridGen_thPublicView",
                    Text = new StringValueWrapper("Confidential?"),
                    DisplayOrderBy = false
                };
                this._grdProcedureDocumentsGridGen.HeaderColumns.Add(publicViewColumnGen);

                // Builds one row per document from its index and node. It adds the description
                // column and then the checkbox column, in header order, and delegates each cell's
                // element to a virtual initializer so a subclass can replace individual cells.
                MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> procedureDocumentsGridGenValueNodeRowCreator = (rowIdxProcedureDocumentsGrid, item) =>
                {
                    // Each row shares the grid's IsVisible wrapper, so hiding the grid hides every
                    // row.
                    MVCViewGridRow grdProcedureDocumentsGridGenRow = new MVCViewGridRow(this._grdProcedureDocumentsGridGen, rowIdxProcedureDocumentsGrid)
                    {
                        Controller = this,
                        IsVisible = this._grdProcedureDocumentsGridGen.IsVisible
                    };

                    // Every row gets the same column Id string. Row-unique identifiers come from
                    // the span and checkbox Ids, which include the row index.
                    MVCViewGridColumn docDescriptionGen = new MVCViewGridColumn(grdProcedureDocumentsGridGenRow)
                    {
                        Id = "grdProcedureDocumentsGridGentd_thDocDescription",
                        HeaderId = "grdProcedureDocumentsGridGen_thDocDescription"
                    };
                    grdProcedureDocumentsGridGenRow.Columns.Add(docDescriptionGen);
                    MVCViewSpan DocDescriptionSpanGen = InitializeDocDescriptionSpanGenElement(docDescriptionGen, item, rowIdxProcedureDocumentsGrid);

                    docDescriptionGen.Elements.Add(DocDescriptionSpanGen);
                    MVCViewGridColumn publicViewGen = new MVCViewGridColumn(grdProcedureDocumentsGridGenRow)
                    {
                        Id = "grdProcedureDocumentsGridGentd_thPublicView",
                        HeaderId = "grdProcedureDocumentsGridGen_thPublicView"
                    };
                    grdProcedureDocumentsGridGenRow.Columns.Add(publicViewGen);
                    // The checkbox initializer receives the column, the item and the row index, so
                    // its posted field name is unique per row.
                    MVCViewCheckBox PublicViewCheckBoxGen = InitializePublicViewCheckBoxGenElement(publicViewGen, item, rowIdxProcedureDocumentsGrid);

                    publicViewGen.Elements.Add(PublicViewCheckBoxGen);

                    return grdProcedureDocumentsGridGenRow;
                };

                // Connects the ProcedureDocuments collection node to the row lambda. Rows are
                // produced from the collection when the grid renders, not here.
                MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel> grdProcedureDocumentsGridGenValueNodeRowCreator = new MVCViewGridCollectionValueNodeRowsCreator< Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(this.Model.ProcedureDocuments, procedureDocumentsGridGenValueNodeRowCreator);

                this._grdProcedureDocumentsGridGen.RowCreator = grdProcedureDocumentsGridGenValueNodeRowCreator;

                // When the collection node exists and is enabled, it receives an identifier named
                // after the grid, linking the model node to the element name
                // "grdProcedureDocumentsGridGen".
                if (!object.ReferenceEquals(this.Model.ProcedureDocuments, null) && this.Model.ProcedureDocuments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier grdProcedureDocumentsGridGenmodelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ProcedureDocuments);
                    grdProcedureDocumentsGridGenmodelNodeIdentifier.Name = "grdProcedureDocumentsGridGen";
                    this.Model.ProcedureDocuments.NodeId = grdProcedureDocumentsGridGenmodelNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Method to initialize the ScreenElement DocDescriptionSpanGen of a grid row.
        /// </summary>
        public virtual MVCViewSpan InitializeDocDescriptionSpanGenElement(MVCViewElement docDescriptionColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxProcedureDocumentsGrid)
        {
            // Row-scoped span, for example row 4 gets Id "spnDocDescriptionSpanGen_4". Text is set
            // only when both the item and its Description have values, otherwise null; ValueNode
            // reads Description lazily.
            MVCViewSpan DocDescriptionSpanGen = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("spnDocDescriptionSpanGen_{0}", rowIdxProcedureDocumentsGrid),
                ParentElement = docDescriptionColumn,
                ValueNode = () => { return item.Value.Description; },
                Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null
            };
            // The same data-sentencevalues serialization used by the buttons, applied only if Text
            // is a StringFormatValueWrapper.
            if (DocDescriptionSpanGen.Text is StringFormatValueWrapper)
            {
                List<object> listTobase64 = new List<object>();
                StringFormatValueWrapper DocDescriptionSpanGenAsStringFormatValueWrapper = DocDescriptionSpanGen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> key in DocDescriptionSpanGenAsStringFormatValueWrapper.Values)
                {
                    listTobase64.Add(new { Sentence = string.Empty, Parameter = key.HasValue ? key.Value : string.Empty });
                }
                DocDescriptionSpanGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listTobase64);
            }


            // Tags the Description node with the span's row-specific name when the item has a
            // value and the node exists and is enabled. A disabled node gets no identifier.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier spnDocDescriptionSpanGenItemDescriptionIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                spnDocDescriptionSpanGenItemDescriptionIdentifier.Name = String.Format("spnDocDescriptionSpanGen_{0}", rowIdxProcedureDocumentsGrid);
                item.Value.Description.NodeId = spnDocDescriptionSpanGenItemDescriptionIdentifier;
            }
            return DocDescriptionSpanGen;
        }

        /// <summary>
        /// Method to initialize the ScreenElement PublicViewCheckBoxGen of a grid row.
        /// </summary>
        public virtual MVCViewCheckBox InitializePublicViewCheckBoxGenElement(MVCViewElement publicViewColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxProcedureDocumentsGrid)
        {
            // Empty help text shared as HelpText and Title, so the checkbox shows no tooltip text.
            StringValueWrapper PublicViewCheckBoxGen_helpText = new StringValueWrapper("");
            // Id and Name are both "chkPublicViewCheckBoxGen_{row}", for example
            // "chkPublicViewCheckBoxGen_0" for the first row. The control is bound to
            // IsConfidential even though its names use PublicView.
            MVCViewCheckBox PublicViewCheckBoxGen = new MVCViewCheckBox("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.chkPublicViewCheckBoxGen@")
            {
                Controller = this,
                Id = String.Format("chkPublicViewCheckBoxGen_{0}", rowIdxProcedureDocumentsGrid),
                Name = String.Format("chkPublicViewCheckBoxGen_{0}", rowIdxProcedureDocumentsGrid),
                ValueNode = () => { return item.Value.IsConfidential; },
                ParentElement = publicViewColumn,
                HelpText = PublicViewCheckBoxGen_helpText,
                Title = PublicViewCheckBoxGen_helpText
            };

            // Gives the IsConfidential node an identifier with the checkbox's row-specific name,
            // under the same conditions as the description span.
            if (item.HasValue && !object.ReferenceEquals(item.Value.IsConfidential, null) && item.Value.IsConfidential.IsEnabled)
            {
                MVCViewElementNodeIdentifier PublicViewCheckBoxGenItemIsConfidentialIdentifier = new MVCViewElementNodeIdentifier(item.Value.IsConfidential);
                PublicViewCheckBoxGenItemIsConfidentialIdentifier.Name = String.Format("chkPublicViewCheckBoxGen_{0}", rowIdxProcedureDocumentsGrid);
                item.Value.IsConfidential.NodeId = PublicViewCheckBoxGenItemIsConfidentialIdentifier;
            }
            return PublicViewCheckBoxGen;
        }

        /// <summary>
        /// Declaration of the ScreenElement MainContentTrRow2.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainContentTrRow2;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_tblMainContent_trRow2.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow2Element()
        {
            // Second main-content row, hosting the placeholder toolbar below the grid.
            if (this._frmMainFormTblMainContentTrRow2 == null)
            {
                this._frmMainFormTblMainContentTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainContent_trRow2",
                    ParentElement = this._frmMainFormTblMainContent
                };
                this._frmMainFormTblMainContentTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainContentRow2Cell1Element();
                (this._frmMainFormTblMainContentTrRow2.Cells as CustomList<MVCViewTableCell>).Add(this._frmMainFormTblMainContentTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement MainContentTrRow2TdCell1.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainContentTrRow2TdCell1;

        /// <summary>
        /// Method to initialize the ScreenElement named MainForm_tblMainContent_trRow2_tdCell1.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow2Cell1Element()
        {
            // Single cell wrapping the placeholder toolbar.
            if (this._frmMainFormTblMainContentTrRow2TdCell1 == null)
            {
                this._frmMainFormTblMainContentTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainContent_trRow2_tdCell1",
                    ParentElement = this._frmMainFormTblMainContentTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeToolBarPlaceHolderElement();
                this._frmMainFormTblMainContentTrRow2TdCell1.ChildElements.Add(this._tbToolBarPlaceHolder as MVCViewElement);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement ToolBarPlaceHolder.
        /// </summary>
        protected MVCViewToolBarWidget<MainToolBarEnum> _tbToolBarPlaceHolder;

        /// <summary>
        /// Method to initialize the ScreenElement named tbToolBarPlaceHolder.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            // The placeholder toolbar copies DefaultSelected and the Selected delegate from the
            // main toolbar, so the main toolbar must already exist. InitializeMainFormElement
            // guarantees this by building the header before the main content.
            if (this._tbToolBarPlaceHolder == null)
            {
                this._tbToolBarPlaceHolder = new MVCViewToolBarWidget<MainToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder",
                    ParentElement = this._frmMainFormTblMainContentTrRow2TdCell1,
                    CssClass = "ToolBarPlaceHolder",
                    DefaultSelected = this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.DefaultSelected,
                    Selected = this._frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar.Selected,
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (System.String folderName, System.String folderLabel) => { return new StringValueWrapper(folderLabel); },
                    RightElements = new MVCViewElementCollection()
                };


                // Same button order as the top toolbar: Save, Cancel, Close. The
                // OnPageToolBarInitialize hook runs for this toolbar too, so overrides are applied
                // to both toolbars.
                InitializeToolBarPlaceHolderSaveTopElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnSaveTop as MVCViewElement);
                InitializeToolBarPlaceHolderCancelTopElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnCancelTop as MVCViewElement);
                InitializeToolBarPlaceHolderClosePopUpElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp as MVCViewElement);
                OnPageToolBarInitialize(this._tbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement ToolBarPlaceHolderBtnSaveTop.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnSaveTop;

        /// <summary>
        /// Method to initialize the ScreenElement named tbToolBarPlaceHolder_btnSaveTop.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveTopElement()
        {
            // Second Save button. It reuses the top Save button's sentence key under a different
            // Id and sets no Title.
            if (this._tbToolBarPlaceHolderBtnSaveTop == null)
            {
                StringValueWrapper tbToolBarPlaceHolderBtnSaveTop_text = new StringValueWrapper("Save");
                this._tbToolBarPlaceHolderBtnSaveTop = new MVCViewButton("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.btnSaveTop")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSaveTop",
                    ParentElement = this._tbToolBarPlaceHolder,
                    CssClass = "btn btn-secondary btn-sm",
                    HelpText = tbToolBarPlaceHolderBtnSaveTop_text,
                    Text = tbToolBarPlaceHolderBtnSaveTop_text
                };

                // Same serialization of format values into data-sentencevalues, reached only when
                // Text is a StringFormatValueWrapper.
                if (this._tbToolBarPlaceHolderBtnSaveTop.Text is StringFormatValueWrapper)
                {
                    List<object> listTobase64 = new List<object>();
                    StringFormatValueWrapper tbToolBarPlaceHolderBtnSaveTop_textAsStringFormatValueWrapper = this._tbToolBarPlaceHolderBtnSaveTop.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> key in tbToolBarPlaceHolderBtnSaveTop_textAsStringFormatValueWrapper.Values)
                    {
                        listTobase64.Add(new { Sentence = string.Empty, Parameter = key.HasValue ? key.Value : string.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnSaveTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listTobase64);
                }

                #region OnClick Triggers
                // Identical Ajax postback to Save with form submit and form blocking, so both Save
                // buttons behave the same.
                MVCViewElementPostBackTrigger _tbToolBarPlaceHolderBtnSaveTopClientePerspectiveStack_toolBarPlaceHolder_btnSaveTop_OnClick_Trigger_0 = new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                    
                };

                this._tbToolBarPlaceHolderBtnSaveTop.OnClick.Add(_tbToolBarPlaceHolderBtnSaveTopClientePerspectiveStack_toolBarPlaceHolder_btnSaveTop_OnClick_Trigger_0);
                #endregion
                // Configured under the same Save action key as the top button.
                GetServiceActionConfiguration(new string[] { "ProcedureDocumentsConfidentialityManagement.Save" }, this._tbToolBarPlaceHolderBtnSaveTop);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement ToolBarPlaceHolderBtnCancelTop.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnCancelTop;

        /// <summary>
        /// Method to initialize the ScreenElement named tbToolBarPlaceHolder_btnCancelTop.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCancelTopElement()
        {
            // Second Cancel button. It shares the top Cancel's sentence key and sets no Title.
            if (this._tbToolBarPlaceHolderBtnCancelTop == null)
            {
                StringValueWrapper tbToolBarPlaceHolderBtnCancelTop_text = new StringValueWrapper("Cancel");
                this._tbToolBarPlaceHolderBtnCancelTop = new MVCViewButton("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnCancelTop")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnCancelTop",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tbToolBarPlaceHolderBtnCancelTop_text,
                    Text = tbToolBarPlaceHolderBtnCancelTop_text
                };

                if (this._tbToolBarPlaceHolderBtnCancelTop.Text is StringFormatValueWrapper)
                {
                    List<object> listTobase64 = new List<object>();
                    StringFormatValueWrapper tbToolBarPlaceHolderBtnCancelTop_textAsStringFormatValueWrapper = this._tbToolBarPlaceHolderBtnCancelTop.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> key in tbToolBarPlaceHolderBtnCancelTop_textAsStringFormatValueWrapper.Values)
                    {
                        listTobase64.Add(new { Sentence = string.Empty, Parameter = key.HasValue ? key.Value : string.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnCancelTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listTobase64);
                }

                #region OnClick Triggers
                // Redirects to Common/WorkArea/Index, exactly like the top Cancel.
                MVCViewElementRedirectToActionTrigger _tbToolBarPlaceHolderBtnCancelTopClientePerspectiveStack_toolBarPlaceHolder_btnCancelTop_OnClick_Trigger_0 = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ActionName = "Index"
                    
                };

                this._tbToolBarPlaceHolderBtnCancelTop.OnClick.Add(_tbToolBarPlaceHolderBtnCancelTopClientePerspectiveStack_toolBarPlaceHolder_btnCancelTop_OnClick_Trigger_0);
                #endregion
                GetServiceActionConfiguration(new string[] { "WorkArea.Index" }, this._tbToolBarPlaceHolderBtnCancelTop);
            }
        }

        /// <summary>
        /// Declaration of the ScreenElement ToolBarPlaceHolderBtnClosePopUp.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;

        /// <summary>
        /// Method to initialize the ScreenElement named tbToolBarPlaceHolder_btnClosePopUp.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            // Second Close button, using the same popup-or-support-controller visibility rule as
            // the top one.
            if (this._tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper tbToolBarPlaceHolderBtnClosePopUp_text = new StringValueWrapper("Close");
                this._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement.frmMainForm_tblHeaderTable_trRow0_tdCell1_tbMainToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                return (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
            }),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tbToolBarPlaceHolderBtnClosePopUp_text,
                    Text = tbToolBarPlaceHolderBtnClosePopUp_text
                };

                if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> listTobase64 = new List<object>();
                    StringFormatValueWrapper tbToolBarPlaceHolderBtnClosePopUp_textAsStringFormatValueWrapper = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> key in tbToolBarPlaceHolderBtnClosePopUp_textAsStringFormatValueWrapper.Values)
                    {
                        listTobase64.Add(new { Sentence = string.Empty, Parameter = key.HasValue ? key.Value : string.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listTobase64);
                }

                #region OnClick Triggers
                // Calls the client-side CloseModalSupportView function, as the top Close does.
                MVCViewElementJavascriptMethodCallTrigger _tbToolBarPlaceHolderBtnClosePopUpClientePerspectiveStack_toolBarPlaceHolder_btnClosePopUp_OnClick_Trigger_0 = new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                   
                };

                this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(_tbToolBarPlaceHolderBtnClosePopUpClientePerspectiveStack_toolBarPlaceHolder_btnClosePopUp_OnClick_Trigger_0);
                #endregion
            }
        }

        /// <summary>
        /// Method to initialize all the screen's elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base class initializes first, then this screen's form tree, then the
            // OnAfterInitializeElements hook, so the hook sees every element built here.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        // --ELEMENTAR METHODS
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has only a default branch, so this returns null for every perspective; a
            // subclass overrides it to supply per-perspective values.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Same shape as the value placeholder: null for every perspective unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Tooltip counterpart; it also yields null for every perspective unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                
                default:
                    break;
            }
            return result;
        }

        

        /// <summary>
        /// Nulls the cached element fields so the next Initialize* call rebuilds those elements,
        /// because each initializer builds only when its field is null.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblHeaderTable = null;
            _frmMainFormTblHeaderTableTrRow0 = null;
            _frmMainFormTblHeaderTableTrRow0TdCell1 = null;
            _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBar = null;
            _btnSaveTop = null;
            _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnCancelTop = null;
            _frmMainFormTblHeaderTableTrRow0TdCell1TbMainToolBarBtnClosePopUp = null;
            _frmMainFormTblHeaderTableTrAdministrativeModeRow = null;
            _frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCell = null;
            _frmMainFormTblMainContent = null;
            _frmMainFormTblMainContentTrProcedureDocumentsRow = null;
            _frmMainFormTblMainContentTrProcedureDocumentsRowTdProcedureDocumentsCell = null;
            _fdsProcedureDocumentsGen = null;
            _frmMainFormTblMainContentTrRow2 = null;
            _frmMainFormTblMainContentTrRow2TdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnSaveTop = null;
            _tbToolBarPlaceHolderBtnCancelTop = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
        }

        /// <summary>
        /// Method to process the Controllers's Model after the screen data has been loaded from the arguments received in the Index() method.
        /// This method is called after the model has been initialized and before the elements have been initialized.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Fills only values not already set. The page number starts at 0 while the start index
            // starts at 1.
            if (!this.Model.BiddersGridListPageNumber.HasValue)
            {
                this.Model.BiddersGridListPageNumber.Value = 0;
            }
            if (!this.Model.BiddersGridListStartIndex.HasValue)
            {
                this.Model.BiddersGridListStartIndex.Value = 1;
            }
            // The default submit action name matches the AdministrativeModeApplySelection action
            // of this controller.
            if (!this.Model.AdministrativeModeSubmitActionName.HasValue)
            {
                this.Model.AdministrativeModeSubmitActionName.Value = "AdministrativeModeApplySelection";
            }
            if (!this.Model.BiddersGridListEndIndex.HasValue)
            {
                // The end index comes from the DefaultGridPageSize app setting through int.Parse,
                // which throws if the setting is missing or not an integer. With "20" the first
                // window is 1 to 20.
                this.Model.BiddersGridListEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.AdministrativeModeSubmitActionScreenCode.HasValue)
            {
                // Defaults the submit screen code to this screen's own ScreenCode.
                this.Model.AdministrativeModeSubmitActionScreenCode.Value = "CommonLibrary.Documents.ProcedureDocumentsConfidentialityManagement";
            }
            if (!this.Model.AdministrativeModeSelectUserAlso.HasValue)
            {
                // Defaults AdministrativeModeSelectUserAlso to true when nothing set it.
                this.Model.AdministrativeModeSelectUserAlso.Value = true;
            }
        }

        /// <summary>
        /// Method to initialize the Models instantiate by the InitModel()
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Method which stands for the Save action, without any alias.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // Without model storage a model may not exist yet on a postback, so one is created
            // before posted values are applied.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                this.InitializeModel();
            }
            // Posted values are applied before the credit and meta checks, so the failure paths
            // below re-render the view with what the user entered.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Default result. An Ajax request that fails a check gets this empty result plus the
            // added message, not a view.
            ActionResult res = new EmptyResult();
            // The credit check uses the key "ProcedureDocumentsConfidentialityManagement.Save".
            if (HasCreditsToPerformAction("ProcedureDocumentsConfidentialityManagement.Save"))
            {
                if (ExecuteBeforeActionMetaAction("Save"))
                {
                    // The overridable SaveInternal produces the result; the after-action meta
                    // action runs before the success check.
                    res = SaveInternal(frmData);
                    ExecuteAfterActionMetaAction("Save");
                    if (IsActionSuccesful())
                    {
                        // Credits are booked only when IsActionSuccesful reports success, under
                        // ScreenCode + ".ProcedureDocumentsConfidentialityManagement.Save".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".ProcedureDocumentsConfidentialityManagement.Save", "ProcedureDocumentsConfidentialityManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // The before-action meta action refused, so a message is added. Only non-Ajax
                    // requests get the full view rebuilt and returned.
                    AddExecuteBeforeActionFailedMessage("Save");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        res = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Credits are insufficient: a message is added, and non-Ajax requests get the
                // re-rendered view.
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    res = View(this.ViewName, this.Model);
                }
            }
            return res;
        }

        /// <summary>
        /// Default Save work only rebuilds elements and returns the view; a subclass overrides it
        /// to do the actual saving.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Method which stands for the Cancel action, without any alias.
        /// </summary>
        public ActionResult Cancel(FormCollection frmData)
        {
            // Same pipeline as Save under the "Cancel" keys. The toolbar Cancel buttons redirect
            // to WorkArea instead of posting here.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureDocumentsConfidentialityManagement.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    res = CancelInternal(frmData);
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".ProcedureDocumentsConfidentialityManagement.Cancel", "ProcedureDocumentsConfidentialityManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        res = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    res = View(this.ViewName, this.Model);
                }
            }
            return res;
        }

        /// <summary>
        /// Default Cancel work only re-renders the view.
        /// </summary>
        protected virtual ActionResult CancelInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Method to update the model with the data filled by the user.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Called by Save and Cancel after posted values are applied; the body is empty.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// <para>Method to create the Model for this ProcedureDocumentsConfidentialityManagementController instance using the default constructor.</para>
        /// </summary>
        protected override ProcedureDocumentsConfidentialityManagementModel CreateModel()
        {
            // Creates the model with the Index init action and the stored perspective, which may
            // be null.
            return new ProcedureDocumentsConfidentialityManagementModel(ProcedureDocumentsConfidentialityManagementInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// <para>Method which stands for the Index view.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage on, every GET builds a fresh model with the Default perspective
            // when none is stored. It then runs the hooks, InitializeModelAttributes and
            // SetModelDefaultValues in that order, so defaults are in place before IndexInternal
            // fills from the service.
            if (this.ModelStorageEnabled == true)
            {
                this.BeforeModelInstanciation();
                this.Model = new ProcedureDocumentsConfidentialityManagementModel(ProcedureDocumentsConfidentialityManagementInitActionEnum.Index, this._currentPerspective.HasValue ? ((ProcedureDocumentsConfidentialityManagementPerspectiveEnum)this._currentPerspective) : ProcedureDocumentsConfidentialityManagementPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            ActionResult res = new EmptyResult();
            // Credit check under "ProcedureDocumentsConfidentialityManagement.Index"; the rest
            // follows the Save pipeline.
            if (HasCreditsToPerformAction("ProcedureDocumentsConfidentialityManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    res = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".ProcedureDocumentsConfidentialityManagement.Index", "ProcedureDocumentsConfidentialityManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        res = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    res = View(this.ViewName, this.Model);
                }
            }
            return res;
        }

        /// <summary>
        /// Loads the model, stops with an empty result if a redirect was started, and otherwise
        /// builds elements and view actions unless AvoidInitializingElements is set.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            //Initializes the Screen Model
            InitModel();
            // If InitModel started a redirect, returning a view would conflict with it, so an
            // empty result is returned instead.
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            //Initializes Screen Elements
            if (AvoidInitializingElements == false)
            {
                this.InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// <para>Method to get the Index action hyperlink with the Model data in QueryString.</para>
        /// </summary>
        /// <returns>A string with the Index hyperlink.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Produces a relative path without a leading slash. For example, the Default
            // perspective gives
            // "Documents/ProcedureDocumentsConfidentialityManagement/Index?Perspective=Default".
            System.Text.StringBuilder listQueryStringParams = new System.Text.StringBuilder();
            listQueryStringParams.Append("Documents/ProcedureDocumentsConfidentialityManagement/Index");
            listQueryStringParams.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return listQueryStringParams.ToString();
        }

        protected override string GetHyperLink()
        {
            string result = null;
            // A link is returned only when a model exists and was created by the Index init
            // action; otherwise the result is null.
            if ((this.Model != null) && (this.Model.InitAction == ProcedureDocumentsConfidentialityManagementInitActionEnum.Index))
            {
                result = GetIndexHyperLink();
            }
            return result;
        }

        protected override string GetPageId()
        {
            // Returns the fixed page id when there is no model or when the perspective is Default.
            // A model with any other perspective yields null.
            string pageId = null;
            if (this.Model != null)
            {

                if (this.Model.CurrentPerspective == ProcedureDocumentsConfidentialityManagementPerspectiveEnum.Default)
                {
                    {
                        pageId = "77001366";
                    }
                }
            }

            else
            {
                pageId = "77001366";
            }
            return pageId;
        }

        protected override string GetPackageId()
        {
            // The package id is returned only when a model exists with the Default perspective;
            // otherwise null.
            string result = null;
            if (this.Model != null && this.Model.CurrentPerspective == ProcedureDocumentsConfidentialityManagementPerspectiveEnum.Default)
            {
                {
                    result = "documents.77001366";
                }
            }
            return result;
        }
        
        /// <summary>
        /// <para>Method which stands for the AdministrativeModeApplySelection view.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdministrativeModeApplySelection()
        {
            // Unlike Save, this action neither creates the model nor applies posted values before
            // the credit check; it uses whatever model the controller already holds.
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureDocumentsConfidentialityManagement.AdministrativeModeApplySelection"))
            {
                if (ExecuteBeforeActionMetaAction("AdministrativeModeApplySelection"))
                {
                    res = AdministrativeModeApplySelectionInternal();
                    ExecuteAfterActionMetaAction("AdministrativeModeApplySelection");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".ProcedureDocumentsConfidentialityManagement.AdministrativeModeApplySelection", "ProcedureDocumentsConfidentialityManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdministrativeModeApplySelection");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        res = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    res = View(this.ViewName, this.Model);
                }
            }
            return res;
        }

        /// <summary>
        /// Rebuilds elements and view actions and re-renders. The administrative selection itself
        /// is handled outside this method.
        /// </summary>
        protected virtual ActionResult AdministrativeModeApplySelectionInternal()
        {
            //Initializes Screen Elements
            this.InitializeElements();
            InitializeViewActions();

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Method which stands for the ProcedureDocumentsGridGoToPage action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ProcedureDocumentsGridGoToPage(int startIdx, int endIdx, int pageNumber,System.Nullable<ProcedureDocumentsConfidentialityManagementPerspectiveEnum> currentPerspective, System.Nullable<ProcedureDocumentsConfidentialityManagementInitActionEnum> currentInitAction)
        {
            // When no model is stored, the posted perspective is restored and
            // AvoidCallingInitTransaction is set before InitializeModel, so InitModelInternal
            // skips the service call. The flag stays set on this instance afterwards.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                this._currentPerspective = currentPerspective;
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }
            // startIdx, endIdx and pageNumber are passed unchanged to the concrete controller;
            // currentInitAction is not used here.
            return ProcedureDocumentsGridGoToPageInternal(
                startIdx
                , endIdx
                , pageNumber);
        }

        /// <summary>
        /// Implemented by the concrete controller: shows the requested page of the ProcedureDocumentsGrid grid.
        /// </summary>
        protected abstract ActionResult ProcedureDocumentsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);
        
        /// <summary>
        /// Method which stands for the ProcedureDocumentsGridOrderBy.
        /// </summary>
        [HttpGet]
        public ActionResult ProcedureDocumentsGridOrderBy(string columnId, string sort)
        {
            // Delegates to the overridable internal method. Both grid header columns have
            // DisplayOrderBy false.
            return ProcedureDocumentsGridOrderByInternal(columnId, sort);
        }
        
        protected virtual ActionResult ProcedureDocumentsGridOrderByInternal(string columnId, string sort)
        {
            // Without an override, ordering requests get an empty result.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Method to initialize the Model by calling the remote transaction.
        /// </summary>
        protected override void InitModelInternal()
        {
            // Calls the service only when AvoidCallingInitTransaction is false; otherwise the
            // model keeps its current contents.
            if(!this.AvoidCallingInitTransaction)
            {
                InitProcedureDocumentsConfidentialityManagementModelResponseMessage resp = null;
                // The client lives in a using block, so it is disposed before the response is
                // copied into the model.
                using (DocumentsServiceClient documentsClient = new DocumentsServiceClient())
                {
                    InitProcedureDocumentsConfidentialityManagementModelRequestMessage req = new InitProcedureDocumentsConfidentialityManagementModelRequestMessage(this.CurrentUserContext);
                    // The request carries the current user context, and the
                    // FillInitModelRequestMessage hook can add more data before the call.
                    FillInitModelRequestMessage(req);
                    resp = documentsClient.InitProcedureDocumentsConfidentialityManagementModel(req);
                }
                FillModel(resp);
                // The page name is looked up by ScreenCode with the controller name as its
                // fallback.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "ProcedureDocumentsConfidentialityManagement"));
            }
        }
  
        /// <summary>
        /// Method to initialize the Controllers's Model with remote transaction's response message.
        /// </summary>
        protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitProcedureDocumentsConfidentialityManagementModelResponseMessage resp)
        {
            // Each non-null response field is copied into both Value and OriginalValue, so the
            // model starts out unchanged. A null field leaves whatever SetModelDefaultValues set.
            if (resp.AdministrativeModeSelectUserAlso != null)
            {
                this.Model.AdministrativeModeSelectUserAlso.Value = resp.AdministrativeModeSelectUserAlso;
                this.Model.AdministrativeModeSelectUserAlso.OriginalValue = this.Model.AdministrativeModeSelectUserAlso.Value;
            }

            if (resp.AdministrativeModeSelectedCompanyCode != null)
            {
                this.Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
                this.Model.AdministrativeModeSelectedCompanyCode.OriginalValue = this.Model.AdministrativeModeSelectedCompanyCode.Value;
            }

            if (resp.AdministrativeModeSubmitActionScreenCode != null)
            {
                this.Model.AdministrativeModeSubmitActionScreenCode.Value = resp.AdministrativeModeSubmitActionScreenCode;
                this.Model.AdministrativeModeSubmitActionScreenCode.OriginalValue = this.Model.AdministrativeModeSubmitActionScreenCode.Value;
            }

            if (resp.AdministrativeModeSubmitActionName != null)
            {
                this.Model.AdministrativeModeSubmitActionName.Value = resp.AdministrativeModeSubmitActionName;
                this.Model.AdministrativeModeSubmitActionName.OriginalValue = this.Model.AdministrativeModeSubmitActionName.Value;
            }

            // Document lists are transformed into model nodes only when present and non-empty. An
            // empty list leaves the grid's collection value as it was.
            if (resp.ProcedureDocuments != null && resp.ProcedureDocuments.Count > 0)
            {
                this.Model.ProcedureDocuments.Value = DocumentsModelsAdapter.Transform(this.Model.ProcedureDocuments.Value, resp.ProcedureDocuments);
                this.Model.ProcedureDocuments.OriginalValue = this.Model.ProcedureDocuments.Value;
            }

            if (resp.ProcedureReference != null)
            {
                this.Model.ProcedureReference.Value = resp.ProcedureReference;
                this.Model.ProcedureReference.OriginalValue = this.Model.ProcedureReference.Value;
            }

            if (resp.SelectedCompanyName != null)
            {
                this.Model.SelectedCompanyName.Value = resp.SelectedCompanyName;
                this.Model.SelectedCompanyName.OriginalValue = this.Model.SelectedCompanyName.Value;
            }

            // Tags follow the same rule: skipped when null or empty.
            if (resp.ProcedureDocumentsTags != null && resp.ProcedureDocumentsTags.Count > 0)
            {
                this.Model.ProcedureDocumentsTags.Value = DocumentsModelsAdapter.Transform(this.Model.ProcedureDocumentsTags.Value, resp.ProcedureDocumentsTags);
                this.Model.ProcedureDocumentsTags.OriginalValue = this.Model.ProcedureDocumentsTags.Value;
            }

            // The grid indexes are nullable ints checked with HasValue, so only values sent by the
            // service overwrite the defaults.
            if (resp.BiddersGridListStartIndex.HasValue)
            {
                this.Model.BiddersGridListStartIndex.Value = resp.BiddersGridListStartIndex;
                this.Model.BiddersGridListStartIndex.OriginalValue = this.Model.BiddersGridListStartIndex.Value;
            }

            if (resp.BiddersGridListEndIndex.HasValue)
            {
                this.Model.BiddersGridListEndIndex.Value = resp.BiddersGridListEndIndex;
                this.Model.BiddersGridListEndIndex.OriginalValue = this.Model.BiddersGridListEndIndex.Value;
            }
            if (resp.BiddersGridListPageNumber.HasValue)
            {
                this.Model.BiddersGridListPageNumber.Value = resp.BiddersGridListPageNumber;
                this.Model.BiddersGridListPageNumber.OriginalValue = this.Model.BiddersGridListPageNumber.Value;
            }
            // OnAfterFillModel runs last, after every field has been copied.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Method to fill the remote transaction's request message with the Model data.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureDocumentsConfidentialityManagementModelRequestMessage req)
        {
        }

        /// <summary>
        /// Returns the embedded selector's controller. It builds the include if needed and, when no
        /// controller exists yet, loads one through the ModelCreator captured with this.Model.
        /// </summary>
        protected InAdminModeSelectorController GetInAdminModeSelectorController()
        {
            if(this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector == null)
            {
                InitializeMainFormHeaderTableAdministrativeModeRowAdministrativeModeRowCellInAdminModeSelectorElement();
            }
            if(this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.IncludedController == null)
            {
                this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.ModelCreator.LoadModel(this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector);
            }
            return this._frmMainFormTblHeaderTableTrAdministrativeModeRowTdAdministrativeModeRowCellIncInAdminModeSelector.IncludedController;
        }
    }
}
