/*
 * Builds, on demand, the tree of view elements for a batch input process edit screen and hands the
 * roots to the view through ViewData. The tree is a form holding a table whose rows are a top
 * toolbar row, an information fieldset row and a bottom button row. Each Initialize…Element method
 * builds its element only while its field is null. It then calls its children's initializers and
 * adds them in display order, so a second call changes nothing. Children take the parent field as
 * ParentElement, so building must start from InitializeMainFormElement for those links to be
 * non-null. The breadcrumb separately builds a chain of links from this page back to the
 * management screen and the admin dashboard.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    /// <summary>
    /// Base class for BatchInputProcessEditController
    /// </summary>
    public abstract partial class BatchInputProcessEditControllerGenerated : AlneDexMVCControllerBase<BatchInputProcessEditModel>
    {
        /// <summary>
        /// AREA_NAME feeds both the AreaName property and the management breadcrumb trigger, so
        /// changing it moves both the routing area and that link.
        /// </summary>
        private const string AREA_NAME = "Batchinput";
        private const string CONTROLLER_NAME = "BatchInputProcessEdit";
        private const string VIEW_NAME = "BatchInputProcessEdit";

        /// <summary>
        /// The Release Name for this controller
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // The toolbar and the management breadcrumb trigger repeat this literal instead of
                // reading the property, so a rename has to be made in all three places.
                return "CommonLibrary";
            }
        }

        /// <summary>
        /// The Controller Routing Area Name for this controller
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// The Controller Routing Name for this controller
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // The Save post-back trigger reads this property rather than a literal, so
                // overriding it in a derived controller changes where the Save button posts.
                return "BatchInputProcessEdit";
            }
        }

        /// <summary>
        /// The View Name for this controller
        /// </summary>
        public override string ViewName
        {
            get
            {
                return "BatchInputProcessEdit";
            }
        }

        /// <summary>
        /// The ScreenCode for the screen displayed by this controller
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The same text, followed by a dot, the current perspective and "_PageTitle",
                // forms the id of the breadcrumb's page title label.
                return "CommonLibrary.Batchinput.BatchInputProcessEdit";
            }
        }

        private BatchInputProcessEditPerspectiveEnum? _currentPerspective;

        private BatchInputProcessEditInitActionEnum? _currentInitAction;

        /// <summary>
        /// Root of the element tree; null means the tree has not been built yet for this controller
        /// instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblMain;

        protected MVCViewTableRow _trTopButtonRow;
        protected MVCViewTableCell _trTopButtonRowTdCell1;
        protected MVCViewToolBarWidget<ToolbarEnum> _tbToolbar;
        protected MVCViewButton _btnTopSave;
        protected MVCViewButton _btnTopSaveAndReturn;

        protected MVCViewButton _tbToolbarBtnClosePopUp;
        protected MVCViewLink _tbToolbarLnkBack;

        protected MVCViewTableRow _frmMainFormTblMainTrBatchInputProcessInformationRow;
        protected MVCViewTableCell _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell;
        protected MVCViewFieldSet _fdsBatchInputProcessInformationArP2Gen;
        protected MVCViewTable _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation;

        protected MVCViewTableRow _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell;
        protected MVCViewLabel _lblNameGen;

        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell;
        protected MVCViewTextBox _txtName1Gen;

        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation;


        protected MVCViewTableRow _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell;
        protected MVCViewLabel _lblDescriptionGen;

        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell;
        protected MVCViewTextArea _txaDescription1Gen;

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


        protected MVCViewTableRow _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileLabel;
        protected MVCViewLabel _lblSelectTheTypeOfRevisionGen;

        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileField;
        protected MVCViewSpan _spnUploadedGen;

        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileValidation;


        protected MVCViewTableRow _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonLabel;
        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField;
        protected MVCViewButton _btnUploadBatchInputXmlFileGen;
        protected MVCViewSpan _spnrqr;

        protected MVCViewTableCell _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonValidation;


        /// <summary>
        /// Child element TrButtonRow for MVCViewTable trButtonRow
        /// </summary>
        protected MVCViewTableRow _trButtonRow;

        /// <summary>
        /// Child element TrButtonRowTdButtonCell for MVCViewTableRow trButtonRowTdButtonCell
        /// </summary>
        protected MVCViewTableCell _trButtonRowTdButtonCell;

        /// <summary>
        /// Child element TbToolbarPlaceHolder for MVCViewElement tbToolbarPlaceHolder
        /// </summary>
        protected MVCViewToolBarWidget<ToolbarEnum> _tbToolbarPlaceHolder;

        /// <summary>
        /// Child element BtnTopSave for MVCViewElement btnTopSave
        /// </summary>
        protected MVCViewButton _tbToolbarPlaceHolderBtnTopSave;

        /// <summary>
        /// Child element BtnTopSaveAndReturn for MVCViewElement btnTopSaveAndReturn
        /// </summary>
        protected MVCViewButton _tbToolbarPlaceHolderBtnTopSaveAndReturn;

        /// <summary>
        /// Child element BtnClosePopUp for MVCViewElement tbToolbarPlaceHolderBtnClosePopUp
        /// </summary>
        protected MVCViewButton _tbToolbarPlaceHolderBtnClosePopUp;

        /// <summary>
        /// Child element LnkBackPlaceHolder for MVCViewLink tbToolbarPlaceHolderLnkBack
        /// </summary>
        protected MVCViewLink _tbToolbarPlaceHolderLnkBack;

        private long? _updateId;

        private string _uploadedBatchInputFilepopupModelKey;
        public string UploadedBatchInputFilepopupModelKey
        {
            get
            {
                return _uploadedBatchInputFilepopupModelKey;
            }
            set
            {
                _uploadedBatchInputFilepopupModelKey = value;
            }
        }

        /// <summary>
        /// Returns the selected toolbar item
        /// </summary>
        protected virtual ToolbarEnum? GetToolbarSelectedItem()
        {
            return default(ToolbarEnum?);
        }

        /// <summary>
        /// Initializes the Breadcrumb Element
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built only once per controller instance; later calls find the
            // field set and return at once without touching ViewData again.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                {
                    // Model must already be set, because its CurrentPerspective is read here; with
                    // a perspective of Edit the id becomes
                    // "CommonLibrary.Batchinput.BatchInputProcessEdit.Edit_PageTitle".
                    MVCViewLabel ctl = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessEdit." + Model.CurrentPerspective + "_PageTitle")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel"
                    };
                    // Text is a delegate, so the page title is looked up from the perspective
                    // placeholder each time it is read rather than fixed at build time; the lambda
                    // captures ctl as the owning element.
                    ctl.Text = new DelegateValueWrapper<string>(() =>
                    {
                        return InitializePerspectivePlaceholderValue("PageTitle", ctl).Value;
                    });
                    // Elements are added from the current page outward: title label first, then
                    // the management link, then the dashboard link.
                    _breadcrumb._list.Add(ctl);
                }

                {
                    MVCViewLink ctl1 = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Batch Input Process Management"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(ctl1);
                    {
                        // A click redirects to the Index action of the management controller in
                        // this controller's own area and release.
                        MVCViewElementRedirectToActionTrigger ctlx = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "BatchInputProcessManagement",
                            ReleaseName = "CommonLibrary"
                        };
                        ctl1.OnClick.Add(ctlx);
                        // The screen codes added here are the same two that
                        // BreadCrumbAvailabledScreenCodes reports, one per link, in the same
                        // order.
                        _breadcrumb.ScreenCodes.Add("CommonLibrary.Batchinput.BatchInputProcessManagement");
                        {
                            MVCViewLink ctl2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                            {
                                Controller = this,
                                Text = new StringValueWrapper("Admin Dashboard"),
                                CssClass = "BreadCrumbLink"
                            };
                            _breadcrumb._list.Add(ctl2);
                            {
                                // The dashboard link targets another area and release, so both
                                // names are given explicitly instead of this controller's values.
                                MVCViewElementRedirectToActionTrigger ctlx2 = new MVCViewElementRedirectToActionTrigger()
                                {
                                    Controller = this,
                                    ActionName = "Index",
                                    AreaName = "Common",
                                    ControllerName = "AdminDashboard",
                                    ReleaseName = "Community"
                                };
                                ctl2.OnClick.Add(ctlx2);
                                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // ViewData is filled only here, at the innermost step, so the view
                                // sees the breadcrumb only after all three elements exist.
                                ViewData["breadcrumbKey"] = _breadcrumb;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The Screen Codes that this controller uses as navigation targets
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on first call and cached in the field below; every caller gets
            // the same instance, so an entry added by a caller stays for later callers.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("CommonLibrary.Batchinput.BatchInputProcessManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        List<string> availableScreenCodes;
        /// <summary>
        /// Initializes the MainForm Element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The field is assigned before its children are built so that
            // InitializeMainFormMainElement can use it as ParentElement.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The collection has to exist before children are added to it; the table is built
                // by the next call and only then added.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMain);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initializes MainForm Main element
        /// </summary>
        public virtual void InitializeMainFormMainElement()
        {
            if (_frmMainFormTblMain == null)
            {
                // ParentElement is whatever _frmMainForm holds at this moment, which is null if
                // this method runs before InitializeMainFormElement.
                _frmMainFormTblMain = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMain",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _frmMainFormTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows appear in the order added: toolbar row, information row, bottom button row;
                // each field is built immediately before it is added so that a non-null element
                // goes in.
                InitializeTopButtonRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
                InitializeMainFormMainBatchInputProcessInformationRowElement();
                _frmMainFormTblMain.ChildElements.Add(_frmMainFormTblMainTrBatchInputProcessInformationRow);
                InitializeButtonRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trButtonRow);
            }
        }

        /// <summary>
        /// Initializes the TopButtonRow element
        /// </summary>
        public virtual void InitializeTopButtonRowElement()
        {
            if (_trTopButtonRow == null)
            {
                // The Cells collection is created before the single cell is built and added.
                _trTopButtonRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trTopButtonRow",
                    ParentElement = _frmMainFormTblMain
                };
                _trTopButtonRow.Cells = new MVCViewTableCellCollection();
                InitializeTopButtonRowCell1Element();
                _trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the TopButtonRowCell1 element
        /// </summary>
        public virtual void InitializeTopButtonRowCell1Element()
        {
            if (_trTopButtonRowTdCell1 == null)
            {
                _trTopButtonRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1",
                    ParentElement = _trTopButtonRow
                };
                _trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolbarElement();
                _trTopButtonRowTdCell1.ChildElements.Add(_tbToolbar);
            }
        }

        /// <summary>
        /// Initializes the Toolbar element
        /// </summary>
        public virtual void InitializeToolbarElement()
        {
            if (_tbToolbar == null)
            {
                // Back is given as the default item, while Selected defers to
                // GetToolbarSelectedItem on each evaluation.
                _tbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolbar",
                    ParentElement = _trTopButtonRowTdCell1,
                    DefaultSelected = ToolbarEnum.Back,
                    Selected = delegate{return GetToolbarSelectedItem();},
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                        {
                            // Labels are shown as given: folderName is ignored and folderLabel is
                            // wrapped without translation.
                            return new StringValueWrapper(folderLabel);
                        }
                };
                // The left side holds only the back link, built just before it is added.
                _tbToolbar.LeftElements = new MVCViewElementCollection();
                InitializeToolbarBackElement();
                _tbToolbar.LeftElements.Add(_tbToolbarLnkBack);
                // The inline script hides the back link when the browser history has a single
                // entry, since there is then no earlier page to return to; it relies on the back
                // link rendering with the id tbToolbar_lnkBack.
                _tbToolbar.Instructions.Add(new MVCViewLiteralElement(null) { Content = @"<script> if(history.length == 1) $('#tbToolbar_lnkBack').hide(); </script>" });
                // The right side shows Save, Save and Return, and Close Pop-up in the order they
                // are added.
                _tbToolbar.RightElements = new MVCViewElementCollection();
                InitializeTopSaveElement();
                _tbToolbar.RightElements.Add(_btnTopSave);
                InitializeTopSaveAndReturnElement();
                _tbToolbar.RightElements.Add(_btnTopSaveAndReturn);
                InitializeToolbarClosePopUpElement();
                _tbToolbar.RightElements.Add(_tbToolbarBtnClosePopUp);
                // The hook runs after both sides are filled, so an override sees and can change
                // the complete toolbar.
                OnPageToolBarInitialize(_tbToolbar);
            }
        }

        /// <summary>
        /// Initializes the TopSave element
        /// </summary>
        public virtual void InitializeTopSaveElement()
        {
            if (_btnTopSave == null)
            {
                // Help text and tooltip come from the "SaveButton" perspective placeholder, the
                // same key used for the button text.
                _btnTopSave = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnTopSave",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tbToolbar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                };
                // Text is set after construction because the placeholder lookup takes the button
                // itself as an argument.
                _btnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
                InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
                // The click posts the form to the Save action of this controller through Ajax,
                // without skipping the form submit and with the form blocked while the request
                // runs.
                _btnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger()                
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // The service action key joins the controller name with Save, matching the
                // ActionName of the post-back trigger above.
                GetServiceActionConfiguration(new string[] { "BatchInputProcessEdit.Save" }, _btnTopSave);
            }
        }
    }
}
