/*
 * Serves an abstract MVC controller for a page that creates or updates one file extension record:
 * its name, extension, icon and a restricted flag. The Create and Update GET actions build a model
 * with an init action and a perspective, call a documents service to load it, and then build a
 * tree of view elements. That tree holds a form, nested tables, labels, text boxes, a radio group
 * and buttons, and its button and title texts change with the perspective. Each Initialize method
 * builds its element once, caches it in a field and sets the parent field as ParentElement, so a
 * parent must be assigned before its children are built. Save and SaveAndReturn posts copy form
 * data into the model, validate it, check credits and before/after meta actions, and then hand off
 * to overridable Internal hooks. The id given to Update is kept in a field until the service
 * request message is filled.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
	/// <summary>
	/// The auto-generated class to handle the View FileExtensionEdit.
	/// </summary>
	public abstract class FileExtensionEditControllerGenerated : AlneDexMVCControllerBase<FileExtensionEditModel>
	{
		/// <summary>
		/// The AreaName of the AdminView FileExtensionEdit.
		/// </summary>
		private const string AREA_NAME = "Documents";

		/// <summary>
		/// The ControllerName of the AdminView FileExtensionEdit.
		/// </summary>
		private const string CONTROLLER_NAME = "FileExtensionEdit";

		/// <summary>
		/// The ViewName of the AdminView FileExtensionEdit.
		/// </summary>
		private const string VIEW_NAME = "FileExtensionEdit";

		#region Field

		/// <summary>
		/// Current FileExtensionEditModel perspective.
		/// </summary>
		private FileExtensionEditPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Current FileExtensionEditModel init action.
		/// </summary>
		private FileExtensionEditInitActionEnum? _currentInitAction;

		/// <summary>
		/// MainFormForm
		/// </summary>
		protected MVCViewForm _frmMainForm = null;
		/// <summary>
		/// MainFormMainTable
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainTable = null;
		/// <summary>
		/// MainFormMainTableTopButtons
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrTPBR = null;
		/// <summary>
		/// MainFormMainTableTopButtonsContainerCell
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrTPBRTdTPBC = null;
		/// <summary>
		/// MainFormMainTableTopButtonsContainerCellTable
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT = null;
		/// <summary>
		/// MainFormMainTableTopButtonsContainerCellTableTopRow
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1 = null;
		/// <summary>
		/// MainFormMainTableTopButtonsContainerCellTableTopRowContainerBackButtonCell
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1 = null;
		/// <summary>
		/// Generated element lnkBackP3Gen.
		/// </summary>
		protected MVCViewLink _lnkBackP3Gen = null;
		/// <summary>
		/// MainFormMainTableTopButtonsContainerCellTableTopRowContainerBackLinksCell
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2 = null;
		/// <summary>
		/// MainFormMainTableTopButtonsContainerCellTableTopRowContainerMainButtonsCell
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3 = null;
		/// <summary>
		/// TopSaveButtonContainer.TopSaveButton
		/// </summary>
		protected MVCViewButton _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton = null;
		/// <summary>
		/// MainFormMainTableTagPageHelpTextRow
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrPTR = null;
		/// <summary>
		/// MainFormMainTableTagPageHelpTextRowContainerPageTitleCell
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC = null;
		/// <summary>
		/// MainFormMainTableTagPageHelpTextRowContainerPageTitleCellContainerActionTitle
		/// </summary>
		protected MVCViewSpan _frmMainFormTblMainTableTrPTRTdPTCSpnActionTitle = null;
		/// <summary>
		/// MainFormMainTableMainRow1
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1 = null;
		/// <summary>
		/// MainFormMainTableMainRow1Col1
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1 = null;
		/// <summary>
		/// MainFormMainTableMainRow1Col1MainTable
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT = null;
		/// <summary>
		/// MainFormMainTableMainRow1Col1MainTableMainRow2
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 = null;
		/// <summary>
		/// MainFormMainTableMainRow1Col1MainTableMainRow2MainCol2
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 = null;
		/// <summary>
		/// Generated element fdsFExtFSP2Gen.
		/// </summary>
		protected MVCViewFieldSet _fdsFExtFSP2Gen = null;
		/// <summary>
		/// Table fdsFExtFSP2Gen_tblFExtT
		/// </summary>
		protected MVCViewTable _fdsFExtFSP2GenTblFExtT = null;
		/// <summary>
		/// Table row fdsFExtFSP2Gen_tblFExtT_trFExtTR1
		/// </summary>
		protected MVCViewTableRow _fdsFExtFSP2GenTblFExtTTrFExtTR1 = null;
		/// <summary>
		/// Table cell fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C1
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1 = null;

		/// <summary>
		/// Generated element lblNameGen.
		/// </summary>
		protected MVCViewLabel _lblNameGen = null;
		/// <summary>
		/// Table cell fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C2
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2 = null;

		/// <summary>
		/// Generated element txtNameValueGen.
		/// </summary>
		protected MVCViewTextBox _txtNameValueGen = null;
		/// <summary>
		/// MainFormMainTableMainRow1Col1MainTableMainRow2MainCol2FormFieldSetFormTableFormRow1FormCol3
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C3 = null;
		/// <summary>
		/// Table row fdsFExtFSP2Gen_tblFExtT_trFExtTR2
		/// </summary>
		protected MVCViewTableRow _fdsFExtFSP2GenTblFExtTTrFExtTR2 = null;
		/// <summary>
		/// Table cell fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C1
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1 = null;

		/// <summary>
		/// Generated element lblExtensionGen.
		/// </summary>
		protected MVCViewLabel _lblExtensionGen = null;
		/// <summary>
		/// Table cell fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C2
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2 = null;

		/// <summary>
		/// Generated element txtExtensionValueGen.
		/// </summary>
		protected MVCViewTextBox _txtExtensionValueGen = null;
		/// <summary>
		/// MainFormMainTableMainRow1Col1MainTableMainRow2MainCol2FormFieldSetFormTableFormRow2FormCol3
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3 = null;
		/// <summary>
		/// Table row fdsFExtFSP2Gen_tblFExtT_trFExtTR3
		/// </summary>
		protected MVCViewTableRow _fdsFExtFSP2GenTblFExtTTrFExtTR3 = null;
		/// <summary>
		/// Table cell fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C1
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1 = null;

		/// <summary>
		/// Generated element lblIconGen.
		/// </summary>
		protected MVCViewLabel _lblIconGen = null;
		/// <summary>
		/// Table cell fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C2
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2 = null;

		/// <summary>
		/// Generated element txtIconValueGen.
		/// </summary>
		protected MVCViewTextBox _txtIconValueGen = null;
		/// <summary>
		/// MainFormMainTableMainRow1Col1MainTableMainRow2MainCol2FormFieldSetFormTableFormRow3FormCol3
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3 = null;
		/// <summary>
		/// Table row fdsFExtFSP2Gen_tblFExtT_trFExtTR4
		/// </summary>
		protected MVCViewTableRow _fdsFExtFSP2GenTblFExtTTrFExtTR4 = null;
		/// <summary>
		/// Table cell fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C1
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1 = null;

		/// <summary>
		/// Table cell fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C2
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2 = null;

		/// <summary>
		/// Generated element rdbgRestrictionP2Gen.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgRestrictionP2Gen = null;
		/// <summary>
		/// MainFormMainTableMainRow1Col1MainTableMainRow2MainCol2FormFieldSetFormTableFormRow4FormCol3
		/// </summary>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3 = null;
		/// <summary>
		/// MainFormMainTableMainRow2
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainR2 = null;
		/// <summary>
		/// MainFormMainTableMainRow2Col2
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainR2TdMainC2 = null;
		/// <summary>
		/// MainFormMainTableMainRow2Col2DivButtonLine
		/// </summary>
		protected MVCViewDiv _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine = null;
		/// <summary>
		/// MainFormMainTableMainRow2Col2DivButtonLineSave
		/// </summary>
		protected MVCViewButton _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave = null;
		/// <summary>
		/// MainFormMainTableMainRow2Col2DivButtonLineUpdateAndReturn
		/// </summary>
		protected MVCViewButton _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn = null;
		/// <summary>
		/// Generated element btnCancelGen.
		/// </summary>
		protected MVCViewButton _btnCancelGen = null;
		/// <summary>
		/// Id of the selected object.
		/// </summary>
		private long? _updateId = null;

		/// <summary>
		/// List of available screen codes for this view.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion

		#region Properties

        /// <summary>
        /// Gets the product's name of this AdminView.
        /// </summary>
        public override string ReleaseName
        {
            // The same literal is passed as the last argument to CreditViewAction in all four
            // actions below. It is also the ReleaseName on the breadcrumb trigger back to the
            // management page, so changing it here alone leaves those places on the old value.
            get { return "CommonLibrary"; }
        }

		/// <summary>
		/// Gets or sets the AreaName of this AdminView.
		/// </summary>
		public override string AreaName
		{
			// The save buttons' post-back triggers read this property, so an override of AreaName
			// moves their target. The Cancel link and the breadcrumb trigger use the AREA_NAME
			// constant directly and would not follow such an override.
			get { return AREA_NAME; }
		}

		/// <summary>
		/// Gets or sets the ControllerName of this AdminView.
		/// </summary>
		public override string ControllerName
		{
			// The post-back triggers on the three save buttons read this property when they are
			// built. The redirect triggers name "FileExtensionManagement" explicitly and do not
			// depend on it.
			get { return CONTROLLER_NAME; }
		}

		/// <summary>
		/// Gets or sets the ViewName of this AdminView.
		/// </summary>
		public override string ViewName
		{
			// Every path in this class that renders a page calls View(this.ViewName, Model), so
			// this value picks the view template for Create, Update, Save and SaveAndReturn alike.
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// ScreenCode of the FileExtensionEdit.
		/// </summary>
		public override string ScreenCode { get { return "CommonLibrary.Documents.FileExtensionEdit"; } }

		#endregion

		#region ElementInitialization

        /// <summary>
        /// Initialize the BreadCrumb element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The whole build, including the ViewData entry at the end, runs only while
            // _breadcrumb is null. A later call returns without touching ViewData, and nothing in
            // this class sets _breadcrumb back to null, not even CleanElements.
            if (_breadcrumb == null)
            {
                // The breadcrumb starts with an empty _list. Entries appear in the order of the
                // Add calls below: the current page label, then the management link, then the
                // dashboard link.
                _breadcrumb = new MVCViewBreadCrumb((string)null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
            // The current page is added as a plain label with no click trigger, so it shows as
            // text while the two entries after it are links.
            MVCViewLabel breadcrumbLabelBreadCrumbLabel1 = new MVCViewLabel("CommonLibrary.Documents.FileExtensionEdit.BreadCrumb")
            {
                Controller = this,
                CssClass = "BreadCrumbLabel",
                Text = (StringValueWrapper)"File Extension Edit"
            };
            // Added first, before either link. Moving this Add changes where the current page
            // shows within the trail.
            _breadcrumb._list.Add(breadcrumbLabelBreadCrumbLabel1);

				{
					// Link back to the list page. Its click trigger below redirects to the Index
					// action of FileExtensionManagement in this controller's area.
					MVCViewLink breadcrumbLinkFileExtensionManagementBreadCrumb2 = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.BreadCrumb")
					{
						Controller = this,
                        Text = (StringValueWrapper)"File Extension Management",
						CssClass = "BreadCrumbLink",
					};
					_breadcrumb._list.Add(breadcrumbLinkFileExtensionManagementBreadCrumb2);
					// This redirect carries no arguments. The Cancel link further down targets the
					// same action but passes the record id and the current page context.
					MVCViewElementRedirectToActionTrigger breadcrumbLinkFileExtensionManagementBreadCrumb2TriggerOnClick3 = new MVCViewElementRedirectToActionTrigger()
					{
				        Controller = this,
                        ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "FileExtensionManagement",
                        
                        ReleaseName = "CommonLibrary",
					};
					// Triggers are attached after the link is in the list. Both reference the same
					// link object, so the order of these two statements does not change the
					// result.
					breadcrumbLinkFileExtensionManagementBreadCrumb2.OnClick.Add(breadcrumbLinkFileExtensionManagementBreadCrumb2TriggerOnClick3);
			        // Registers the target's screen code with the breadcrumb. The same two codes,
			        // in the same order, are returned by BreadCrumbAvailabledScreenCodes.
			        _breadcrumb.ScreenCodes.Add("CommonLibrary.Documents.FileExtensionManagement");

				{
					// Dashboard link. It points into another release and area than this
					// controller, so both are written as literals rather than taken from the
					// constants.
					MVCViewLink breadcrumbLinkAdminDashboardBreadCrumb4 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
					{
						Controller = this,
                        Text = (StringValueWrapper)"Admin Dashboard",
						CssClass = "BreadCrumbLink",
					};
					_breadcrumb._list.Add(breadcrumbLinkAdminDashboardBreadCrumb4);
					// The area "Common" and release "Community" are given explicitly because the
					// target lives outside this controller's "Documents" area and "CommonLibrary"
					// release.
					MVCViewElementRedirectToActionTrigger breadcrumbLinkAdminDashboardBreadCrumb4TriggerOnClick5 = new MVCViewElementRedirectToActionTrigger()
					{
				        Controller = this,
                        ActionName = "Index",
						AreaName = "Common",
						ControllerName = "AdminDashboard",
                        
                        ReleaseName = "Community",
					};
					breadcrumbLinkAdminDashboardBreadCrumb4.OnClick.Add(breadcrumbLinkAdminDashboardBreadCrumb4TriggerOnClick5);
			        // Second screen code. The breadcrumb now holds both codes that
			        // BreadCrumbAvailabledScreenCodes reports.
			        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

					// Published under "breadcrumbKey" only after all three entries and both screen
					// codes are in place, so a view reading the key never sees a half-built trail.
					base.ViewData["breadcrumbKey"] = _breadcrumb;
				}

                }
            }
        }

        /// <summary>
        /// Gets the list of available screen codes for this view.
        /// </summary>
        /// <returns>The list.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Built lazily on the first call. Later calls return the same list instance, so any
            // caller that adds or removes codes changes what every later caller sees.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
			    // Same code, in the same position, as the first link registered in
			    // InitializeBreadCrumbElement.
			    this.availableScreenCodes.Add("CommonLibrary.Documents.FileExtensionManagement");
			    // Second code; it matches the dashboard link registered in the breadcrumb.
			    this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return this.availableScreenCodes;
        }

		/// <summary>
		/// Initialize the element MainFormForm in the View MainForm
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Root of the page tree. Only the call that builds the form stores it under
			// ViewData["frmMainForm"]. If _frmMainForm is already set, the method returns without
			// re-publishing it.
			if (_frmMainForm == null)
			{
				// The form gets Id "frmMainForm". The ids of the nested tables and rows below
				// extend this with "_tblMainTable" and further segments.
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
                    
				};
                // The collection must exist before the Add two lines below. The child initializer
                // only fills its own field and does not add itself to this collection.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built only after _frmMainForm is assigned above, because the child
                // copies _frmMainForm into its ParentElement at build time. Calling it earlier
                // would leave that parent reference null.
                this.InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				// Stored after the child table is attached, so anything reading this ViewData
				// entry gets the full tree.
				base.ViewData["frmMainForm"] = _frmMainForm;
			}
		}

        /// <summary>
        /// Initializes the element tblMainTable in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // The main table holds four rows, added in this order: top button bar, page title,
            // form content and bottom button line.
            if (_frmMainFormTblMainTable == null)
            {
                // "FormContainer" is the outermost styling hook. The nested content table below
                // uses "Form" instead.
                _frmMainFormTblMainTable = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    
                    ParentElement = _frmMainForm
                };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs before its Add, because the Add reads the field that
                // the initializer fills. Swapping the two would add null.
                this.InitializeMainFormMainTableTPBRElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrTPBR);
                this.InitializeMainFormMainTablePTRElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);
                this.InitializeMainFormMainTableMainR1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR1);
                // The bottom button row is added last, so the Save, Update-and-return and Cancel
                // buttons come after the field set.
                this.InitializeMainFormMainTableMainR2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR2);
            }
        }

        /// <summary>
        /// Initializes the element trTPBR in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableTPBRElement()
        {
            // Top button bar row. Rows keep their cells in a Cells collection rather than
            // ChildElements.
            if (_frmMainFormTblMainTableTrTPBR == null)
            {
                _frmMainFormTblMainTableTrTPBR = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTPBR",
                    
                    ParentElement = _frmMainFormTblMainTable
                };
                // Rows use MVCViewTableCellCollection. Tables, cells, divs, fieldsets and the form
                // use MVCViewElementCollection for their children.
                _frmMainFormTblMainTableTrTPBR.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableTPBRTPBCElement();
                _frmMainFormTblMainTableTrTPBR.Cells.Add(_frmMainFormTblMainTableTrTPBRTdTPBC);
            }
        }

        /// <summary>
        /// Initializes the element tdTPBC in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableTPBRTPBCElement()
        {
            if (_frmMainFormTblMainTableTrTPBRTdTPBC == null)
            {
                _frmMainFormTblMainTableTrTPBRTdTPBC = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC",
                    
                    ParentElement = _frmMainFormTblMainTableTrTPBR
                };
                _frmMainFormTblMainTableTrTPBRTdTPBC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableTPBRTPBCTPBTElement();
                _frmMainFormTblMainTableTrTPBRTdTPBC.ChildElements.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT);
            }
        }

        /// <summary>
        /// Initializes the element tblTPBT in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableTPBRTPBCTPBTElement()
        {
            if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT == null)
            {
                // Inner table of the top bar, styled "SubMenuTop". It holds one row with three
                // cells.
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT",
                    CssClass = "SubMenuTop",
                    ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBC
                };
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1Element();
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT.ChildElements.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1);
            }
        }

        /// <summary>
        /// Initializes the element trTPBTR1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1Element()
        {
            if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1 == null)
            {
                // The three cells are added in this order: back link cell, submenu links cell
                // (left empty) and main buttons cell holding the top save button.
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1",
                    
                    ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT
                };
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC1Element();
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1.Cells.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1);
                this.InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC2Element();
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1.Cells.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2);
                this.InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC3Element();
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1.Cells.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3);
            }
        }

        /// <summary>
        /// Initializes the element tdTPBTC1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC1Element()
        {
            if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1 == null)
            {
                // "PageBackButton" cell. Its only child is the Cancel link built by
                // InitializeBackP3GenElement.
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1_tdTPBTC1",
                    CssClass = "PageBackButton",
                    ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1
                };
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBackP3GenElement();
                // _lnkBackP3Gen is filled by the call just above, and that link reads this cell's
                // field as its parent.
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1.ChildElements.Add(_lnkBackP3Gen);
            }
        }

	    /// <summary>
	    /// Initializes the lnkBackP3Gen element
		/// This element was auto generated to represent the element with id 
		/// FileExtensionEdit.fdsFExtFSP1Gen.fdsFExtFSP1Gen_tblFExtT_trFExtTR1.fdsFExtFSP1Gen_tblFExtT_trFExtTR1_tdFExtTR1C1.fdsFExtFSP1Gen_tblFExtT_trFExtTR1_tdFExtTR1C1_frmMainForm_tblMainTable_trTopButtonsTR_tdTopButtonsContainerCell_tblTopButtonsContainerCellTable_trTopButtonsContainerTopR1_tdTopButtonsContainerTopRBackButtonContainerCell_ct_Back.fdsFExtFSP1Gen_tblFExtT_trFExtTR1_tdFExtTR1C1_frmMainForm_tblMainTable_trTopButtonsTR_tdTopButtonsContainerCell_tblTopButtonsContainerCellTable_trTopButtonsContainerTopR1_tdTopButtonsContainerTopRBackButtonContainerCell_ct_Back_lbBack.
        /// </summary>
        public virtual void InitializeBackP3GenElement()
        {
            // Builds the top Cancel link once. Its redirect trigger reads model values at build
            // time, so this must run after the model is loaded.
            if (_lnkBackP3Gen == null)
            {
                // One literal is used as help text, title and visible text alike, so all three
                // show "Cancel".
                StringValueWrapper _lnkBackP3GenTextValue = @"Cancel";
                // OpenInNewWindow is a delegate that returns false on every evaluation, so the
                // redirect opens in the same window.
                _lnkBackP3Gen = new MVCViewLink("CommonLibrary.Documents.FileExtensionEdit.lnkBackP3Gen")
                {
                    Controller = this,
                    Id = "lnkBackP3Gen",
                    CssClass = "FenlalioButton",
                    ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1,
                    HelpText = _lnkBackP3GenTextValue,
                    Title = _lnkBackP3GenTextValue,
                    Text = _lnkBackP3GenTextValue,
                    
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // This block runs only when Text is a StringFormatValueWrapper. For each of its
                // values it adds an entry with an empty Sentence and a SentenceValue that is the
                // value, or an empty string when HasValue is false. With two values where only the
                // first is set, the list holds two entries and the second SentenceValue is empty.
                if(_lnkBackP3Gen.Text is StringFormatValueWrapper)
                {
                    var jsonObjectValuesHyperLinkBackActionDesc = new List<object>();
                    var valuesHyperLinkBackActionDesc = _lnkBackP3Gen.Text as StringFormatValueWrapper;
                    foreach(var stringWrapper in valuesHyperLinkBackActionDesc.Values)
                    {
                        jsonObjectValuesHyperLinkBackActionDesc.Add(new 
                        { 
                            Sentence = string.Empty, 
                            SentenceValue = stringWrapper.HasValue? stringWrapper.Value: string.Empty 
                        });
                    }

                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // "data-sentencevalues" attribute, where client-side markup can read it.
                    _lnkBackP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectValuesHyperLinkBackActionDesc);
                }

				// Redirects to the management page's Index and passes fileExtensionId, prevCtxUrl
				// and prevCtxLbl. The values are read now, while the element is built: the
				// record's Id, the model's CurrentUrl, and CurrentPageName, which
				// InitModelInternal fills from the screen label. FileExtensionToEdit.Value must
				// therefore be loaded before elements are initialized.
				MVCViewElementRedirectToActionTrigger lnkBackP3GenOnClick3 = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName =  "FileExtensionManagement",
					ActionName = "Index",
                    
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument {Name = "fileExtensionId", Value = Model.FileExtensionToEdit.Value.Id},
                        new MVCViewArgument {Name = "prevCtxUrl", Value = Model.CurrentUrl},
                        new MVCViewArgument {Name = "prevCtxLbl", Value = Model.CurrentPageName}
                    }),
				};
                // The trigger fires on click. The argument values were read when the trigger was
                // built above, so a later model change does not reach them.
                _lnkBackP3Gen.OnClick.Add(lnkBackP3GenOnClick3); 
				// Associates the link with the service action key "FileExtensionManagement.Index",
				// written in the same Controller.Action form the save buttons use for
				// "FileExtensionEdit.Save".
				GetServiceActionConfiguration(new List<string> { "FileExtensionManagement.Index" }, _lnkBackP3Gen);
            }
        }

        /// <summary>
        /// Initializes the element tdTPBTC2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC2Element()
        {
            // "PageSubMenuLinks" cell. No child collection is created for it, so it stays empty.
            if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2 == null)
            {
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1_tdTPBTC2",
                    CssClass = "PageSubMenuLinks",
                    
                    ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1
                };
            }
        }

        /// <summary>
        /// Initializes the element tdTPBTC3 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC3Element()
        {
            // "PageMainButtons" cell. Its only child is the top save button.
            if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3 == null)
            {
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1_tdTPBTC3",
                    CssClass = "PageMainButtons",
                    
                    ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1
                };
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC3TopSaveButtonElement();
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3.ChildElements.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton);
            }
        }

        /// <summary>
        /// Initializes the element btnTopSaveButton in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC3TopSaveButtonElement()
        {
            // The top save button takes its help text, tooltip and text from the perspective
            // placeholders under key "TopSaveButton". In the Default perspective all three are
            // null.
            if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton == null)
            {
                // The CSS classes here differ from the bottom Save button, which sets no CssClass.
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton = new MVCViewButton((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1_tdTPBTC3_btnTopSaveButton",
                    CssClass = @"btn btn-sm btn-main",
                    ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3
                    ,
					HelpText = InitializePerspectivePlaceholderHelpText("TopSaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("TopSaveButton") 
                };
                // The value call returns "Create" or "Update" for the Create and Update
                // perspectives. When the key matches, it also sets the matching sentence code on
                // the button.
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton.Text = InitializePerspectivePlaceholderValue("TopSaveButton", _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton);
				InitializePerspectivePlaceholderValue("TopSaveButton", _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton);
		        // Posts back to Save through Ajax. BypassFormSubmit is false, so the form data is
		        // sent, and BlockForm is true for the length of the request.
		        MVCViewElementPostBackTrigger TopSaveButtonOnClick2 = new MVCViewElementPostBackTrigger()
				{
					AreaName =   AreaName,
					ControllerName =   ControllerName,
					BypassFormSubmit = false, 
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true,
					
				};
                _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton.OnClick.Add(TopSaveButtonOnClick2); 
				// Uses the same key that Save passes to HasCreditsToPerformAction, so the button's
				// action configuration and the credit check refer to one name.
				GetServiceActionConfiguration(new List<string> { "FileExtensionEdit.Save" }, _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton);
            }
        }

        /// <summary>
        /// Initializes the element trPTR in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRElement()
        {
            if (_frmMainFormTblMainTableTrPTR == null)
            {
                // Page title row. It holds one "PageTitle" cell containing the action title span.
                _frmMainFormTblMainTableTrPTR = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTR",
                    
                    ParentElement = _frmMainFormTblMainTable
                };
                _frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTablePTRPTCElement();
                _frmMainFormTblMainTableTrPTR.Cells.Add(_frmMainFormTblMainTableTrPTRTdPTC);
            }
        }

        /// <summary>
        /// Initializes the element tdPTC in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCElement()
        {
            if (_frmMainFormTblMainTableTrPTRTdPTC == null)
            {
                _frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTR_tdPTC",
                    CssClass = "PageTitle",
                    
                    ParentElement = _frmMainFormTblMainTableTrPTR
                };
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTablePTRPTCActionTitleElement();
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(_frmMainFormTblMainTableTrPTRTdPTCSpnActionTitle);
            }
        }

        /// <summary>
        /// Initializes the element spnActionTitle in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCActionTitleElement()
        {
            if (_frmMainFormTblMainTableTrPTRTdPTCSpnActionTitle == null)
            {
                // Title span. Under key "Title" it shows "Create New File Extension" in the Create
                // perspective, "Update File Extension" in the Update perspective, and null text in
                // Default.
                _frmMainFormTblMainTableTrPTRTdPTCSpnActionTitle = new MVCViewSpan((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTR_tdPTC_spnActionTitle",
                    
                    ParentElement = _frmMainFormTblMainTableTrPTRTdPTC
                    ,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title") 
                };
                // The text comes from the same placeholder logic as the buttons. This call also
                // sets the span's sentence code to the perspective-specific Title code.
                _frmMainFormTblMainTableTrPTRTdPTCSpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrPTRTdPTCSpnActionTitle) ;
				InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrPTRTdPTCSpnActionTitle);
            }
        }

        /// <summary>
        /// Initializes the element trMainR1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1Element()
        {
            // Main content row. The chain below is cell, then table, then row, then cell, then the
            // "Information" field set that holds all input rows.
            if (_frmMainFormTblMainTableTrMainR1 == null)
            {
                _frmMainFormTblMainTableTrMainR1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1",
                    
                    ParentElement = _frmMainFormTblMainTable
                };
                _frmMainFormTblMainTableTrMainR1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMainR1MainC1Element();
                _frmMainFormTblMainTableTrMainR1.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1);
            }
        }

        /// <summary>
        /// Initializes the element tdMainC1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainR1
                };
                _frmMainFormTblMainTableTrMainR1TdMainC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMainR1MainC1MainTElement();
                _frmMainFormTblMainTableTrMainR1TdMainC1.ChildElements.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainT);
            }
        }

        /// <summary>
        /// Initializes the element tblMainT in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTElement()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainT == null)
            {
                // Inner "Form" table. Its single row and cell exist only to host the field set.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT",
                    CssClass = "Form",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1
                };
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT.ChildElements.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2);
            }
        }

        /// <summary>
        /// Initializes the element trMainR2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT
                };
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2);
            }
        }

        /// <summary>
        /// Initializes the element tdMainC2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2
                };
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set is built here and then added as the cell's only child.
                this.InitializeFExtFSP2GenElement();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2.ChildElements.Add(_fdsFExtFSP2Gen);
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenElement()
        {
            if (_fdsFExtFSP2Gen == null)
            {
                // One literal, "Information", supplies help text, title and legend.
                StringValueWrapper _fdsFExtFSP2GenFsTextValue = @"Information";
                // Unlike most containers, the field set is given an explicit SentenceCode with a
                // ".ScreenElementHelpText" suffix, in addition to the code passed to its
                // constructor.
                _fdsFExtFSP2Gen = new MVCViewFieldSet("CommonLibrary.Documents.FileExtensionEdit.fdsFExtFSP2Gen")
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2,
                    HelpText = _fdsFExtFSP2GenFsTextValue,
                    Title = _fdsFExtFSP2GenFsTextValue,
                    Legend = _fdsFExtFSP2GenFsTextValue,
                    SentenceCode = "CommonLibrary.Documents.FileExtensionEdit.fdsFExtFSP2Gen.ScreenElementHelpText",
                    
                    
                };
                _fdsFExtFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFExtFSP2GenFExtTElement();
                _fdsFExtFSP2Gen.ChildElements.Add(_fdsFExtFSP2GenTblFExtT);
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTElement()
        {
            if (_fdsFExtFSP2GenTblFExtT == null)
            {
                // Form table with four rows: name, extension, icon and restriction. Each row has a
                // "Label" cell, a "Field" cell and a "Validation" cell, in that order.
                _fdsFExtFSP2GenTblFExtT = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT",
                    CssClass = "Form",
                    
                    ParentElement = _fdsFExtFSP2Gen
                };
                _fdsFExtFSP2GenTblFExtT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in the order of these calls, which is the order the inputs
                // appear inside the field set.
                this.InitializeFExtFSP2GenFExtTFExtTR1Element();
                _fdsFExtFSP2GenTblFExtT.ChildElements.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR1);
                this.InitializeFExtFSP2GenFExtTFExtTR2Element();
                _fdsFExtFSP2GenTblFExtT.ChildElements.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR2);
                this.InitializeFExtFSP2GenFExtTFExtTR3Element();
                _fdsFExtFSP2GenTblFExtT.ChildElements.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR3);
                this.InitializeFExtFSP2GenFExtTFExtTR4Element();
                _fdsFExtFSP2GenTblFExtT.ChildElements.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR4);
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR1Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR1 == null)
            {
                // Name row. Its three cells are built and added left to right.
                _fdsFExtFSP2GenTblFExtTTrFExtTR1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR1",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtT
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR1.Cells = new MVCViewTableCellCollection();
                this.InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C1Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR1.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1);
                this.InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C2Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR1.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2);
                this.InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C3Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR1.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C3);
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C1Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1 == null)
            {
                // "Label" cell. Its only child is the "Name:" label.
                _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C1",
                    CssClass = "Label",
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNameGenElement();
                _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1.ChildElements.Add(_lblNameGen);
            }
        }

        /// <summary>
        /// Initializes the element lblNameGen in the view and it's child elements
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (_lblNameGen == null)
            {
                // One literal supplies help text, title and visible text.
                StringValueWrapper _lblNameGenTextValue = @"Name:";
                _lblNameGen = new MVCViewLabel("CommonLibrary.Documents.FileExtensionEdit.lblNameGen")
                {
                    Controller = this,
                    Id = "lblNameGen",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1,
                    HelpText = _lblNameGenTextValue,
                    Title = _lblNameGenTextValue,
                    Text = _lblNameGenTextValue,
                    
                    
                    
                    
                };
                
                // Same sentence-values step as on the Cancel link. It runs only when the label
                // text is a StringFormatValueWrapper.
                if(_lblNameGen.Text is StringFormatValueWrapper)
                {
                    var jsonObjectValueslblNameGen = new List<object>();
                    var valueslblNameGen = _lblNameGen.Text as StringFormatValueWrapper;
                    foreach(var stringWrapper in valueslblNameGen.Values)
                    {
                        jsonObjectValueslblNameGen.Add(new 
                        { 
                            Sentence = string.Empty, 
                            SentenceValue = stringWrapper.HasValue? stringWrapper.Value: string.Empty 
                        });
                    }

                    _lblNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectValueslblNameGen);
                }

            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C2Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2 == null)
            {
                // "Field" cell. Its only child is the name text box.
                _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C2",
                    CssClass = "Field",
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNameValueGenElement();
                _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2.ChildElements.Add(_txtNameValueGen);
            }
        }

        /// <summary>
        /// Initializes the element txtNameValueGen in the view and it's child elements
        /// </summary>
        public virtual void InitializeNameValueGenElement()
        {
            if (_txtNameValueGen == null)
            {
                // The empty literal becomes both help text and title, so the text box shows no
                // tooltip text of its own.
                StringValueWrapper _txtNameValueGenTextValue = @"";
                // Name "txtNameValueGen" is the posted form key. ValueNode is a lambda that reads
                // Model.FileExtensionToEdit.Value.Name each time it is invoked, while Value is
                // read once, here. Both go through FileExtensionToEdit.Value, so the model must be
                // loaded first. Input is capped at 50 characters.
                _txtNameValueGen = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionEdit.txtNameValueGen")
                {
                    Controller = this,
                    Id = "txtNameValueGen",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2,
                    HelpText = _txtNameValueGenTextValue,
                    Title = _txtNameValueGenTextValue,
                    Name = "txtNameValueGen",
                    ValueNode = () => Model.FileExtensionToEdit.Value.Name,
                    Value = Model.FileExtensionToEdit.Value.Name,
                    MaxLength = 50,
                    
                    
                    
                    
                    
                };
				// Tags the Name node only when the container has a value, the node is non-null and
				// IsEnabled is true. Otherwise the node keeps whatever NodeId it already had.
				if(Model.FileExtensionToEdit.HasValue && Model.FileExtensionToEdit.Value.Name != null && Model.FileExtensionToEdit.Value.Name.IsEnabled)
				{
				    // The identifier wraps the model node and takes the text box's name, so the
				    // node and the posted field share the string "txtNameValueGen".
				    var currentMVCViewElement = new MVCViewElementNodeIdentifier(Model.FileExtensionToEdit.Value.Name);
                    currentMVCViewElement.Name = "txtNameValueGen";
					Model.FileExtensionToEdit.Value.Name.NodeId = currentMVCViewElement;

				}

            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C3 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C3Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C3 == null)
            {
                // "Validation" cell. No child collection is created, so no validation element is
                // placed here by this method.
                _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C3",
                    CssClass = "Validation",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1
                };
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR2Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR2 == null)
            {
                // Extension row. It has the same three-cell layout as the name row.
                _fdsFExtFSP2GenTblFExtTTrFExtTR2 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR2",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtT
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR2.Cells = new MVCViewTableCellCollection();
                this.InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C1Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR2.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1);
                this.InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C2Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR2.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2);
                this.InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C3Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR2.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3);
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C1Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1 == null)
            {
                _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C1",
                    CssClass = "Label",
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtensionGenElement();
                _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1.ChildElements.Add(_lblExtensionGen);
            }
        }

        /// <summary>
        /// Initializes the element lblExtensionGen in the view and it's child elements
        /// </summary>
        public virtual void InitializeExtensionGenElement()
        {
            if (_lblExtensionGen == null)
            {
                // Literal "Extension:" supplies help text, title and text.
                StringValueWrapper _lblExtensionGenTextValue = @"Extension:";
                _lblExtensionGen = new MVCViewLabel("CommonLibrary.Documents.FileExtensionEdit.lblExtensionGen")
                {
                    Controller = this,
                    Id = "lblExtensionGen",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1,
                    HelpText = _lblExtensionGenTextValue,
                    Title = _lblExtensionGenTextValue,
                    Text = _lblExtensionGenTextValue,
                    
                    
                    
                    
                };
                
                // Same sentence-values step. It runs only for a StringFormatValueWrapper text.
                if(_lblExtensionGen.Text is StringFormatValueWrapper)
                {
                    var jsonObjectValueslblExtensionGen = new List<object>();
                    var valueslblExtensionGen = _lblExtensionGen.Text as StringFormatValueWrapper;
                    foreach(var stringWrapper in valueslblExtensionGen.Values)
                    {
                        jsonObjectValueslblExtensionGen.Add(new 
                        { 
                            Sentence = string.Empty, 
                            SentenceValue = stringWrapper.HasValue? stringWrapper.Value: string.Empty 
                        });
                    }

                    _lblExtensionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectValueslblExtensionGen);
                }

            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C2Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2 == null)
            {
                _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C2",
                    CssClass = "Field",
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtensionValueGenElement();
                _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2.ChildElements.Add(_txtExtensionValueGen);
            }
        }

        /// <summary>
        /// Initializes the element txtExtensionValueGen in the view and it's child elements
        /// </summary>
        public virtual void InitializeExtensionValueGenElement()
        {
            if (_txtExtensionValueGen == null)
            {
                StringValueWrapper _txtExtensionValueGenTextValue = @"";
                // Bound to the Extension node by a lambda, and read once into Value. Input is
                // capped at 100 characters, twice the limit of the name box.
                _txtExtensionValueGen = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionEdit.txtExtensionValueGen")
                {
                    Controller = this,
                    Id = "txtExtensionValueGen",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2,
                    HelpText = _txtExtensionValueGenTextValue,
                    Title = _txtExtensionValueGenTextValue,
                    Name = "txtExtensionValueGen",
                    ValueNode = () => Model.FileExtensionToEdit.Value.Extension,
                    Value = Model.FileExtensionToEdit.Value.Extension,
                    MaxLength = 100,
                    
                    
                    
                    
                    
                };
				// Same three-part guard as the name box. The node is tagged only when the
				// container has a value and Extension is non-null and enabled.
				if(Model.FileExtensionToEdit.HasValue && Model.FileExtensionToEdit.Value.Extension != null && Model.FileExtensionToEdit.Value.Extension.IsEnabled)
				{
				    var currentMVCViewElement = new MVCViewElementNodeIdentifier(Model.FileExtensionToEdit.Value.Extension);
                    // Named after the text box so it matches the posted key
                    // "txtExtensionValueGen".
                    currentMVCViewElement.Name = "txtExtensionValueGen";
					Model.FileExtensionToEdit.Value.Extension.NodeId = currentMVCViewElement;

				}

            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C3 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C3Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3 == null)
            {
                _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C3",
                    CssClass = "Validation",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2
                };
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR3 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR3Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR3 == null)
            {
                // Icon row. It has the same three-cell layout as the rows above.
                _fdsFExtFSP2GenTblFExtTTrFExtTR3 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR3",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtT
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR3.Cells = new MVCViewTableCellCollection();
                this.InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C1Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR3.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1);
                this.InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C2Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR3.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2);
                this.InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C3Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR3.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3);
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C1Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1 == null)
            {
                _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C1",
                    CssClass = "Label",
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIconGenElement();
                _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1.ChildElements.Add(_lblIconGen);
            }
        }

        /// <summary>
        /// Initializes the element lblIconGen in the view and it's child elements
        /// </summary>
        public virtual void InitializeIconGenElement()
        {
            if (_lblIconGen == null)
            {
                // Literal "Icon:" supplies help text, title and text.
                StringValueWrapper _lblIconGenTextValue = @"Icon:";
                _lblIconGen = new MVCViewLabel("CommonLibrary.Documents.FileExtensionEdit.lblIconGen")
                {
                    Controller = this,
                    Id = "lblIconGen",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1,
                    HelpText = _lblIconGenTextValue,
                    Title = _lblIconGenTextValue,
                    Text = _lblIconGenTextValue,
                    
                    
                    
                    
                };
                
                // Same sentence-values step as the other labels.
                if(_lblIconGen.Text is StringFormatValueWrapper)
                {
                    var jsonObjectValueslblIconGen = new List<object>();
                    var valueslblIconGen = _lblIconGen.Text as StringFormatValueWrapper;
                    foreach(var stringWrapper in valueslblIconGen.Values)
                    {
                        jsonObjectValueslblIconGen.Add(new 
                        { 
                            Sentence = string.Empty, 
                            SentenceValue = stringWrapper.HasValue? stringWrapper.Value: string.Empty 
                        });
                    }

                    _lblIconGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectValueslblIconGen);
                }

            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C2Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2 == null)
            {
                _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C2",
                    CssClass = "Field",
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIconValueGenElement();
                _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2.ChildElements.Add(_txtIconValueGen);
            }
        }

        /// <summary>
        /// Initializes the element txtIconValueGen in the view and it's child elements
        /// </summary>
        public virtual void InitializeIconValueGenElement()
        {
            if (_txtIconValueGen == null)
            {
                StringValueWrapper _txtIconValueGenTextValue = @"";
                // Bound to the Icon node, with a 100-character limit like the extension box.
                _txtIconValueGen = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionEdit.txtIconValueGen")
                {
                    Controller = this,
                    Id = "txtIconValueGen",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2,
                    HelpText = _txtIconValueGenTextValue,
                    Title = _txtIconValueGenTextValue,
                    Name = "txtIconValueGen",
                    ValueNode = () => Model.FileExtensionToEdit.Value.Icon,
                    Value = Model.FileExtensionToEdit.Value.Icon,
                    MaxLength = 100,
                    
                    
                    
                    
                    
                };
				// Tags the Icon node only when the container has a value and the node is non-null
				// and enabled.
				if(Model.FileExtensionToEdit.HasValue && Model.FileExtensionToEdit.Value.Icon != null && Model.FileExtensionToEdit.Value.Icon.IsEnabled)
				{
				    var currentMVCViewElement = new MVCViewElementNodeIdentifier(Model.FileExtensionToEdit.Value.Icon);
                    currentMVCViewElement.Name = "txtIconValueGen";
					Model.FileExtensionToEdit.Value.Icon.NodeId = currentMVCViewElement;

				}

            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C3 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C3Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3 == null)
            {
                _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C3",
                    CssClass = "Validation",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3
                };
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR4 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR4Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR4 == null)
            {
                // IsVisible is a delegate that returns false on every evaluation, so the
                // restriction row is hidden. Its cells and radio group are still built and bound
                // to the model.
                _fdsFExtFSP2GenTblFExtTTrFExtTR4 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR4",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtT
                };
                _fdsFExtFSP2GenTblFExtTTrFExtTR4.Cells = new MVCViewTableCellCollection();
                this.InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C1Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR4.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1);
                this.InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C2Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR4.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2);
                this.InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C3Element();
                _fdsFExtFSP2GenTblFExtTTrFExtTR4.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3);
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C1 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C1Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1 == null)
            {
                // This label cell gets no children. The radio group's label is attached to the
                // group through AssociatedLabel instead.
                _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C1",
                    CssClass = "Label",
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR4
                };
            }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C2Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2 == null)
            {
                _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C2",
                    CssClass = "Field",
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR4
                };
                // The radio group is the field cell's only child.
                _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRestrictionP2GenElement();
                _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2.ChildElements.Add(_rdbgRestrictionP2Gen);
            }
        }

        /// <summary>
        /// Initializes the element rdbgRestrictionP2Gen in the view and it's child elements
        /// </summary>
        public virtual void InitializeRestrictionP2GenElement()
        {
            if (_rdbgRestrictionP2Gen == null)
            {
                // Help text and title are empty. The two option texts that follow describe the
                // restricted and not-restricted choices.
                StringValueWrapper _rdbgRestrictionP2GenTextValue = @"";
                StringValueWrapper _rdbgRestrictionP2GenTrueText = (StringValueWrapper)"File Extension is restricted.";
                StringValueWrapper _rdbgRestrictionP2GenFalseText = (StringValueWrapper)"File Extension is not restricted.";

                // The group is bound to the Restricted node through a ValueNode lambda, and its
                // posted form key is "rdbgRestrictionP2Gen".
                _rdbgRestrictionP2Gen = new MVCViewRadioButtonGroup("CommonLibrary.Documents.FileExtensionEdit.rdbgRestrictionP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgRestrictionP2Gen",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2,
                    HelpText = _rdbgRestrictionP2GenTextValue,
                    Title = _rdbgRestrictionP2GenTextValue,
                    Name = "rdbgRestrictionP2Gen",
                    ValueNode = () => Model.FileExtensionToEdit.Value.Restricted
                };
                // The item creator receives the group, Restricted's current value, the true and
                // false texts, and then their two sentence codes in the same order, true first.
                _rdbgRestrictionP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRestrictionP2Gen, Model.FileExtensionToEdit.Value.Restricted, _rdbgRestrictionP2GenTrueText, _rdbgRestrictionP2GenFalseText,"CommonLibrary.Documents.FileExtensionEdit.rdbgRestrictionP2GenTrueText","CommonLibrary.Documents.FileExtensionEdit.rdbgRestrictionP2GenFalseText" );

				// Unlike the text boxes, this path sets NodeId with no HasValue, null or IsEnabled
				// check. FileExtensionToEdit.Value and Restricted must both be non-null when it
				// runs.
				MVCViewElementNodeIdentifier rdbgRestrictionP2GenNode =  null;
				rdbgRestrictionP2GenNode = new MVCViewElementNodeIdentifier(Model.FileExtensionToEdit.Value.Restricted);
				rdbgRestrictionP2GenNode.Name = "rdbgRestrictionP2Gen";
				Model.FileExtensionToEdit.Value.Restricted.NodeId = rdbgRestrictionP2GenNode;


				// The "Restriction" wrapper is stored on the node and then reused as the
				// associated label's text, so both hold the same instance.
				rdbgRestrictionP2GenNode.Label = new StringValueWrapper("Restriction");
				MVCViewLabel rdbgRestrictionP2GenLabel = new MVCViewLabel("CommonLibrary.Documents.FileExtensionEdit.rdbgRestrictionP2Gen")
				{
					Id = "RestrictionLabel",
					Controller = this,
					Text = rdbgRestrictionP2GenNode.Label,
				};
				// The label is linked to the group here and is not added to any ChildElements
				// collection in this class.
				_rdbgRestrictionP2Gen.AssociatedLabel = rdbgRestrictionP2GenLabel;
                }
        }

        /// <summary>
        /// Initializes the element fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C3 in the view and it's child elements
        /// </summary>
        public virtual void InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C3Element()
        {
            if (_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3 == null)
            {
                _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C3",
                    CssClass = "Validation",
                    
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR4
                };
            }
        }

        /// <summary>
        /// Initializes the element trMainR2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR2Element()
        {
            if (_frmMainFormTblMainTableTrMainR2 == null)
            {
                // Bottom row. It holds one cell with the button line div.
                _frmMainFormTblMainTableTrMainR2 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR2",
                    
                    ParentElement = _frmMainFormTblMainTable
                };
                _frmMainFormTblMainTableTrMainR2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMainR2MainC2Element();
                _frmMainFormTblMainTableTrMainR2.Cells.Add(_frmMainFormTblMainTableTrMainR2TdMainC2);
            }
        }

        /// <summary>
        /// Initializes the element tdMainC2 in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR2MainC2Element()
        {
            if (_frmMainFormTblMainTableTrMainR2TdMainC2 == null)
            {
                _frmMainFormTblMainTableTrMainR2TdMainC2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR2_tdMainC2",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainR2
                };
                _frmMainFormTblMainTableTrMainR2TdMainC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMainR2MainC2ButtonLineElement();
                _frmMainFormTblMainTableTrMainR2TdMainC2.ChildElements.Add(_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine);
            }
        }

        /// <summary>
        /// Initializes the element divButtonLine in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR2MainC2ButtonLineElement()
        {
            if (_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine == null)
            {
                // "FenlalioButtonLine" div. Its children are Save, Update-and-return and Cancel,
                // added in that order.
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine = new MVCViewDiv((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR2_tdMainC2_divButtonLine",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblMainTableTrMainR2TdMainC2
                };
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMainR2MainC2ButtonLineSaveElement();
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine.ChildElements.Add(_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave);
                this.InitializeMainFormMainTableMainR2MainC2ButtonLineUpdateAndReturnElement();
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine.ChildElements.Add(_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn);
                this.InitializeCancelGenElement();
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine.ChildElements.Add(_btnCancelGen);
            }
        }

        /// <summary>
        /// Initializes the element btnSave in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR2MainC2ButtonLineSaveElement()
        {
            if (_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave == null)
            {
                // Bottom Save button. Under key "SaveButton" its text is "Create" or "Update",
                // depending on the perspective.
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave = new MVCViewButton((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR2_tdMainC2_divButtonLine_btnSave",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine
                    ,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton") 
                };
                // Besides the text, this call sets the button's sentence code to the
                // perspective-specific SaveButton code.
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave) ;
				InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave);
		        // Same post-back as the top save button: Ajax, form submitted and form blocked,
		        // with action "Save".
		        MVCViewElementPostBackTrigger btnSaveOnClick2 = new MVCViewElementPostBackTrigger()
				{
					AreaName =   AreaName,
					ControllerName =   ControllerName,
					BypassFormSubmit = false, 
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true,
					
				};
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave.OnClick.Add(btnSaveOnClick2); 
				// Shares the "FileExtensionEdit.Save" key with the top button, so both save
				// buttons are configured under one action name.
				GetServiceActionConfiguration(new List<string> { "FileExtensionEdit.Save" }, _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave);
            }
        }

        /// <summary>
        /// Initializes the element btnUpdateAndReturn in the view and it's child elements
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR2MainC2ButtonLineUpdateAndReturnElement()
        {
            if (_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn == null)
            {
                // Under key "SaveAndBackButton" its text is "Create & back" or "Update & back"; in
                // Default it is null.
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn = new MVCViewButton((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR2_tdMainC2_divButtonLine_btnUpdateAndReturn",
                    
                    ParentElement = _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine
                    ,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBackButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveAndBackButton") 
                };
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBackButton", _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn) ;
				InitializePerspectivePlaceholderValue("SaveAndBackButton", _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn);
		        // Posts to SaveAndReturn with the same Ajax, form-submit and form-block settings
		        // as Save.
		        MVCViewElementPostBackTrigger btnUpdateAndReturnOnClick2 = new MVCViewElementPostBackTrigger()
				{
					AreaName =   AreaName,
					ControllerName =   ControllerName,
					BypassFormSubmit = false, 
					ActionName = "SaveAndReturn",
					UseAjax = true,
					BlockForm = true,
					
				};
                _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn.OnClick.Add(btnUpdateAndReturnOnClick2); 
				// Keyed "FileExtensionEdit.SaveAndReturn", the same name SaveAndReturn checks
				// credits against.
				GetServiceActionConfiguration(new List<string> { "FileExtensionEdit.SaveAndReturn" }, _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn);
            }
        }

	    /// <summary>
	    /// Initializes the btnCancelGen element
		/// This element was auto generated to represent the element with id 
		/// FileExtensionEdit.lnkBackP3Gen.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // One literal, "Cancel", supplies help text, title and text.
                StringValueWrapper _btnCancelGenTextValue = @"Cancel";
                // Shares the "FenlalioButton" class with the top Cancel link. This method attaches
                // no click trigger and no service action configuration to it.
                _btnCancelGen = new MVCViewButton("CommonLibrary.Documents.FileExtensionEdit.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    CssClass = "FenlalioButton",
                    ParentElement = _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine,
                    HelpText = _btnCancelGenTextValue,
                    Title = _btnCancelGenTextValue,
                    Text = _btnCancelGenTextValue,
                    
                    
                };
                
                // Same sentence-values step. It runs only when Text is a StringFormatValueWrapper.
                if(_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var jsonObjectValuesbtnCancelGen = new List<object>();
                    var valuesbtnCancelGen = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach(var stringWrapper in valuesbtnCancelGen.Values)
                    {
                        jsonObjectValuesbtnCancelGen.Add(new 
                        { 
                            Sentence = string.Empty, 
                            SentenceValue = stringWrapper.HasValue? stringWrapper.Value: string.Empty 
                        });
                    }

                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjectValuesbtnCancelGen);
                }
            }
        }

        /// <summary>
        /// Initializes All the elements in the FileExtensionEdit View.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the form tree is built and published to
            // ViewData.
            base.InitializeElements();
            this.InitializeMainFormElement();
            // The hook runs after every cached field is filled, so an override can adjust any
            // element built above.
            this.OnAfterInitializeElements();
        }

        /// <summary>
		/// Initialize a value/hlep text/tool tip with FileExtensionEdit perspective Placeholder for an element.
		/// </summary>
		/// <param name="key">
		/// Text key used to discriminate the value used to initialize the element. 
		/// </param>
		/// <param name="element">
		/// Element of the view to assign the current value, when there is no struct for that type.
		/// </param>
		/// <returns>
		/// Stirng which represents the value, help text or tool tip. 
		/// </returns>
		/// <remarks>
		/// Base method. Must be updated if the Factory is used.
		/// </remarks>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
            // Null is the answer for the Default perspective, for any other perspective value, and
            // for keys other than Title, SaveButton, SaveAndBackButton and TopSaveButton.
            IValueWrapper<string> result = null;
			// Reads Model.CurrentPerspective, so Model must be set before any element that calls
			// this is built.
			switch(Model.CurrentPerspective)
			{
			    // For example, with the Create perspective and key "SaveButton", the result is
			    // "Create" and the element's sentence code becomes
			    // "CommonLibrary.Documents.FileExtensionEdit.FileExtensionCreate_SaveButton".
			    case FileExtensionEditPerspectiveEnum.FileExtensionCreate:
			        if (key == "Title")
			        {
			            result = new StringValueWrapper("Create New File Extension");
			            // When element is null, only the text is returned and no sentence code is
			            // set. Every caller in this class passes a non-null element.
			            if (element != null)
			            {
	                        element.SetSentenceCode("CommonLibrary.Documents.FileExtensionEdit.FileExtensionCreate_Title");
			            }
			        }
			        else if(key == "SaveButton")
			        {
			            result = new StringValueWrapper("Create");
			            if (element != null)
			            {
	                        element.SetSentenceCode("CommonLibrary.Documents.FileExtensionEdit.FileExtensionCreate_SaveButton");
			            }
			        }
			        else if(key == "SaveAndBackButton")
			        {
			            result = new StringValueWrapper("Create & back");
			            if (element != null)
			            {
	                        element.SetSentenceCode("CommonLibrary.Documents.FileExtensionEdit.FileExtensionCreate_SaveAndBackButton");
			            }
			        }
			        else if(key == "TopSaveButton")
			        {
			            result = new StringValueWrapper("Create");
			            if (element != null)
			            {
	                        element.SetSentenceCode("CommonLibrary.Documents.FileExtensionEdit.FileExtensionCreate_TopSaveButton");
			            }
			        }
			        break;
			    // For example, with the Update perspective and key "Title", the result is "Update
			    // File Extension" and the sentence code ends in "FileExtensionUpdate_Title".
			    case FileExtensionEditPerspectiveEnum.FileExtensionUpdate:
			        if (key == "Title")
			        {
			            result = new StringValueWrapper("Update File Extension");
			            if (element != null)
			            {
	                        element.SetSentenceCode("CommonLibrary.Documents.FileExtensionEdit.FileExtensionUpdate_Title");
			            }
			        }
			        else if(key == "SaveButton")
			        {
			            result = new StringValueWrapper("Update");
			            if (element != null)
			            {
	                        element.SetSentenceCode("CommonLibrary.Documents.FileExtensionEdit.FileExtensionUpdate_SaveButton");
			            }
			        }
			        else if(key == "SaveAndBackButton")
			        {
			            result = new StringValueWrapper("Update & back");
			            if (element != null)
			            {
	                        element.SetSentenceCode("CommonLibrary.Documents.FileExtensionEdit.FileExtensionUpdate_SaveAndBackButton");
			            }
			        }
			        else if(key == "TopSaveButton")
			        {
			            result = new StringValueWrapper("Update");
			            if (element != null)
			            {
	                        element.SetSentenceCode("CommonLibrary.Documents.FileExtensionEdit.FileExtensionUpdate_TopSaveButton");
			            }
			        }
			        break;
			    // Default shares the default branch, so the result stays null and no sentence code
			    // is set.
			    case FileExtensionEditPerspectiveEnum.Default:
			    default:
                    break;
			}
            return result;
		}

		/// <summary>
		/// Initialize the help text with FileExtensionEdit perspective Placeholder for an element.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
            // For the four known keys under Create or Update, this returns a wrapper around an
            // empty string. Every other case returns null.
            IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
			    case FileExtensionEditPerspectiveEnum.FileExtensionCreate:
			        // The help text is empty in both perspectives, so only the presence of a
			        // wrapper versus null differs between perspectives.
			        if (key == "Title")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "SaveButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "SaveAndBackButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "TopSaveButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        break;
			    case FileExtensionEditPerspectiveEnum.FileExtensionUpdate:
			        if (key == "Title")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "SaveButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "SaveAndBackButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "TopSaveButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        break;
			    // Default and unknown perspectives leave the result null.
			    case FileExtensionEditPerspectiveEnum.Default:
			    default:
                    break;
			}
            return result;
		}

		/// <summary>
		/// Initialize the tool tip with FileExtensionEdit perspective Placeholder for an element.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
            // Same rule as the help text: an empty-string wrapper for the four known keys under
            // Create or Update, and null otherwise.
            IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
			    case FileExtensionEditPerspectiveEnum.FileExtensionCreate:
			        if (key == "Title")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "SaveButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "SaveAndBackButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "TopSaveButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        break;
			    case FileExtensionEditPerspectiveEnum.FileExtensionUpdate:
			        if (key == "Title")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "SaveButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "SaveAndBackButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        else if(key == "TopSaveButton")
			        {
			            result = new StringValueWrapper("");
			        }
			        break;
			    // Default and any other perspective fall through here, and the result stays null.
			    case FileExtensionEditPerspectiveEnum.Default:
			    default:
                    break;
			}
            return result;
		}

    	#endregion ElementInitialization

        /// <summary>
        /// Inits the model.
        /// </summary>
        protected override FileExtensionEditModel CreateModel()
        {
            // Passes the two nullable fields through. Both start as null, so the model is built
            // with null init action and perspective unless those fields hold values.
            FileExtensionEditModel model = new FileExtensionEditModel(this._currentInitAction, this._currentPerspective);
            return model;
        }

        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each initializer returns early while its field is non-null, so nulling every field
            // here makes the next InitializeElements rebuild the tree from scratch.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrTPBR = null;
            this._frmMainFormTblMainTableTrTPBRTdTPBC = null;
            this._frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT = null;
            this._frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1 = null;
            this._frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1 = null;
            this._lnkBackP3Gen = null;
            this._frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2 = null;
            this._frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3 = null;
            this._frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3BtnTopSaveButton = null;
            this._frmMainFormTblMainTableTrPTR = null;
            this._frmMainFormTblMainTableTrPTRTdPTC = null;
            this._frmMainFormTblMainTableTrPTRTdPTCSpnActionTitle = null;
            this._frmMainFormTblMainTableTrMainR1 = null;
            this._frmMainFormTblMainTableTrMainR1TdMainC1 = null;
            this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainT = null;
            this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 = null;
            this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 = null;
            this._fdsFExtFSP2Gen = null;
            this._fdsFExtFSP2GenTblFExtT = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR1 = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1 = null;
            this._lblNameGen = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2 = null;
            this._txtNameValueGen = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C3 = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR2 = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1 = null;
            this._lblExtensionGen = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2 = null;
            this._txtExtensionValueGen = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3 = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR3 = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1 = null;
            this._lblIconGen = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2 = null;
            this._txtIconValueGen = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3 = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR4 = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1 = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2 = null;
            this._rdbgRestrictionP2Gen = null;
            this._fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3 = null;
            this._frmMainFormTblMainTableTrMainR2 = null;
            this._frmMainFormTblMainTableTrMainR2TdMainC2 = null;
            this._frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine = null;
            this._frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnSave = null;
            this._frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLineBtnUpdateAndReturn = null;
            // Last element field. _breadcrumb, availableScreenCodes, _updateId and the ViewData
            // entries are not touched by this method.
            this._btnCancelGen = null;
        }

        /// <summary>
		/// Sets the values of the FileExtensionEdit model attributes.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
        /// Used to initialize model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

        /// <summary>
		/// Executed when the ActionResult requested by user is Save.<para/>
		/// </summary>
		/// <returns>
		/// The action result.
		/// </returns>
		/// <remarks>
		/// Validate model. <para/>
		/// Is required to insert code to populate the frmData into the model. <para/>
		/// Is required to insert code to save.<para/>
		/// </remarks>
		public ActionResult Save(FormCollection frmData)
		{
            
            // When model storage is disabled and no model is present, a fresh one is initialized
            // before the form data is applied to it.
            if (!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            // Posted values go into the model nodes before validation, so the checks below see
            // what the user sent.
            UpdateValueNodes(frmData);
			// 1 - Update Norm Information
            MainFormUpdateReferenceDataVersionNorm();
            // The && short-circuits, so Validate(null) runs only when IsValid is already true.
            // Either one failing leads to the invalid branch.
            if (Model.IsValid && Model.Validate(null))
            {
				// Stays an EmptyResult on an Ajax request whose credit check or before-action
				// fails.
				ActionResult action = new EmptyResult();
				// The credit check uses the key "FileExtensionEdit.Save", the same name the save
				// buttons are configured with.
				if (HasCreditsToPerformAction("FileExtensionEdit.Save"))
				{
					// When the before-action returns false, SaveInternal is skipped and a failure
					// message is added instead.
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						// The after-action runs whatever SaveInternal returned. Only the credit
						// charge below depends on success.
						action = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful())
						{
							// The charge key is ScreenCode plus ".FileExtensionEdit.Save", which
							// gives
							// "CommonLibrary.Documents.FileExtensionEdit.FileExtensionEdit.Save".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionEdit.Save", "FileExtensionEdit", "CommonLibrary");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");
						// Only a full-page request re-renders the view with the message; an Ajax
						// caller receives the EmptyResult.
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					// With too few credits, a message is added, and only a non-Ajax request
					// re-renders the view.
					this.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						action = View(this.ViewName, Model);
					}
				}
                return action;
            }
			else
			{
				// An invalid Ajax post returns an empty result without building elements. A
				// full-page post rebuilds the elements and re-renders the view with the posted
				// model.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					this.InitializeElements();
					return View(this.ViewName, Model);
				}
			}
        }

		/// <summary>
		/// Executed Post Save to determine the ActionResult.<para/>
		/// </summary>
		/// <returns>
		/// The action result.
		/// </returns>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			// By default this only rebuilds the elements and re-renders the view; nothing here
			// writes the record anywhere. An override supplies the actual save.
			this.InitializeElements();
			return View(this.ViewName, Model);
		}

        /// <summary>
        /// Used to add validation nodes for save with its respective validation.
        /// </summary>
        /// <remarks>
        /// Validation needs to be added manually.
        /// </remarks>
        protected virtual void AddValidationNodesForSave()
        {
        }

        /// <summary>
		/// Executed when the ActionResult requested by user is SaveAndReturn.<para/>
		/// </summary>
		/// <returns>
		/// The action result.
		/// </returns>
		/// <remarks>
		/// Validate model. <para/>
		/// Is required to insert code to populate the frmData into the model. <para/>
		/// Is required to insert code to save.<para/>
		/// </remarks>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
            
            // Same guard as Save: a model is initialized only when storage is disabled and none
            // exists.
            if (!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            // The form data is applied before validation, as in Save.
            UpdateValueNodes(frmData);
			// 1 - Update Norm Information
            MainFormUpdateReferenceDataVersionNorm();
            // Same short-circuit validation as Save.
            if (Model.IsValid && Model.Validate(null))
            {
				ActionResult action = new EmptyResult();
				// The credit key here is "FileExtensionEdit.SaveAndReturn", which is separate from
				// Save's key.
				if (HasCreditsToPerformAction("FileExtensionEdit.SaveAndReturn"))
				{
					if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						// The after-action runs whatever the hook returned.
						action = SaveAndReturnInternal(frmData);
						ExecuteAfterActionMetaAction("SaveAndReturn");
						if (IsActionSuccesful())
						{
							// Charged under ScreenCode plus ".FileExtensionEdit.SaveAndReturn",
							// and only when the action reports success.
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionEdit.SaveAndReturn", "FileExtensionEdit", "CommonLibrary");
						}
					}
					else
					{
						// Adds the failure message. A full-page request is re-rendered and an Ajax
						// request gets the EmptyResult.
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							action = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					// Insufficient credits follow the same Ajax and full-page split as Save.
					this.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						action = View(this.ViewName, Model);
					}
				}
                return action;
            }
			else
			{
				// An invalid Ajax post returns an empty result; a full-page post is re-rendered
				// with the posted model.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					this.InitializeElements();
					return View(this.ViewName, Model);
				}
			}
        }

		/// <summary>
		/// Executed Post SaveAndReturn to determine the ActionResult.<para/>
		/// </summary>
		/// <returns>
		/// The action result.
		/// </returns>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			// The default body matches SaveInternal: it re-renders the same view. Any return
			// navigation is left to an override.
			this.InitializeElements();
			return View(this.ViewName, Model);
		}

        /// <summary>
        /// Used to add validation nodes for save and return with its respective validation.
        /// </summary>
        /// <remarks>
        /// Validation needs to be added manually.
        /// </remarks>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }

        /// <summary>
		/// Fills the FileExtensionModel with new values for the attribute(s) MainForm elements attribute(s).<para/>
		/// </summary>
		/// <remarks>
		/// The fill is based on the AdminViewForm/AdminView and in the default example
		/// should correspond to the element MainForm. <para/>
		/// Add more implementations to the attribute elements. 
		/// </remarks>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
		}

		/// <summary>
		/// Update the Norm information.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Inserts code to update ExtensibleAttributes elements of the FileExtensionEdit model.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}


        #region NavigationAction

        /// <summary>
        /// Constructs a hyperlink to this Action for the model.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when InitAction is neither Create nor Update.
            string url = null;
            if (this.Model != null)
            {
                // For a Create model in the Create perspective, the link is
                // "Documents/FileExtensionEdit/Create?Perspective=FileExtensionCreate".
                if (this.Model.InitAction == FileExtensionEditInitActionEnum.Create)
                {
                    url = this.GetCreateHyperLink();
                }
                else if (this.Model.InitAction == FileExtensionEditInitActionEnum.Update)
                {
                    // The Update link carries only the perspective in its query string and no
                    // record id.
                    url = this.GetUpdateHyperLink();
                }
            }
            return url;
        }

        /// <summary>
        /// Calls the FileExtensionEdit action.
        /// </summary>
        /// <returns>View with FileExtensionEditModel populated.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // The model is replaced only when storage is enabled. Otherwise whatever Model holds
            // is used as is.
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null _currentPerspective falls back to FileExtensionCreate. A set value is
                // used even if it names another perspective.
                this.Model = new FileExtensionEditModel(FileExtensionEditInitActionEnum.Create, this._currentPerspective == null ? FileExtensionEditPerspectiveEnum.FileExtensionCreate : this._currentPerspective.Value);
                AfterModelInstanciation();
                // The attribute initializer runs before the default values are set; both are empty
                // in this class.
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
			// Stays an EmptyResult for an Ajax request that fails the credit or before-action
			// check.
			ActionResult action = new EmptyResult();
			// The credit key is "FileExtensionEdit.Create".
			if (HasCreditsToPerformAction("FileExtensionEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					// The hook loads the model and builds the view. The after-action runs whatever
					// it returned.
					action = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						// Charged as
						// "CommonLibrary.Documents.FileExtensionEdit.FileExtensionEdit.Create",
						// and only on success.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionEdit.Create", "FileExtensionEdit", "CommonLibrary");
					}
				}
				else
				{
					// When the before-action fails, a full-page request is re-rendered and an Ajax
					// request gets the EmptyResult.
					AddExecuteBeforeActionFailedMessage("Create");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						action = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits, only non-Ajax requests render the view.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					action = View(this.ViewName, Model);
				}
			}
            return action;
        }

        /// <summary>
        /// Provides a hook point to allow customizing the actions taken by the Create action form. Extending controllers must still call the 
        /// base action. 
        /// </summary>
		protected virtual ActionResult CreateInternal()
		{
            // Loads the model. InitModelInternal below is the override that calls the documents
            // service and fills the model.
            InitModel();

            // If a redirect is pending after loading, an empty result is returned and no elements
            // or view actions are built.
            if (IsRequestBeingRedirected)
            {
	            return new EmptyResult();
            }

            // Subclasses can set AvoidInitializingElements to skip both the element tree and the
            // view actions while still rendering the view.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            // Renders with the model as it stands after InitModel and any element building.
            return View(this.ViewName, Model);
		}

		/// <summary>
        /// Gets the Create hyper link.
        /// </summary>
        /// <returns></returns>
		protected virtual string GetCreateHyperLink()
        {
            // The link is relative, with no leading slash.
            var result = new StringBuilder();
            result.Append("Documents/FileExtensionEdit/Create");

	        // AppendFormat writes the enum by name, for example
	        // "?Perspective=FileExtensionCreate". Model must be non-null here, which GetHyperLink
	        // checks before calling.
	        result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return result.ToString();
        }

        /// <summary>
        /// Calls the FileExtensionEdit action.
        /// </summary>
        /// <returns>View with FileExtensionEditModel populated.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? id)
        {
            // Stored first because FillInitModelRequestMessage reads it later, while the model
            // loads. A null id is passed through unchanged.
            _updateId = id;
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null _currentPerspective falls back to FileExtensionUpdate.
                this.Model = new FileExtensionEditModel(FileExtensionEditInitActionEnum.Update, this._currentPerspective == null ? FileExtensionEditPerspectiveEnum.FileExtensionUpdate : this._currentPerspective.Value);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Runs after attribute initialization and before default values. It is empty here
                // and left for subclasses.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                // Refreshes the context URL only in the storage branch. With storage disabled this
                // call is skipped.
                this.UpdateCurrentContextUrl();
            }
			ActionResult action = new EmptyResult();
			// The credit key is "FileExtensionEdit.Update".
			if (HasCreditsToPerformAction("FileExtensionEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					// The after-action runs whatever the hook returned.
					action = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						// Charged under ScreenCode plus ".FileExtensionEdit.Update", and only on
						// success.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionEdit.Update", "FileExtensionEdit", "CommonLibrary");
					}
				}
				else
				{
					// When the before-action fails, a full-page request is re-rendered; an Ajax
					// request gets the empty result.
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						action = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits, a message is added and only non-Ajax requests render.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					action = View(this.ViewName, Model);
				}
			}
            return action;
        }

        /// <summary>
        /// Provides a hook point to allow customizing the actions taken by the Update action form. Extending controllers must still call the 
        /// base action. 
        /// </summary>
		protected virtual ActionResult UpdateInternal()
		{
            // Loads the model. For Update, the request message carries _updateId.
            InitModel();

            // A pending redirect returns an empty result before any elements are built.
            if (IsRequestBeingRedirected)
            {
	            return new EmptyResult();
            }

            // The same skip flag as CreateInternal controls both the element tree and the view
            // actions.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
		}

        /// <summary>
        /// Auto generated method that processes the parameters that were received during this redirection.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

		/// <summary>
        /// Gets the Update hyper link.
        /// </summary>
        /// <returns></returns>
		protected virtual string GetUpdateHyperLink()
        {
            var result = new StringBuilder();
            result.Append("Documents/FileExtensionEdit/Update");

	        // For an Update model in the Update perspective, the link is
	        // "Documents/FileExtensionEdit/Update?Perspective=FileExtensionUpdate".
	        result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return result.ToString();
        }

        #endregion NavigationAction

        #region GetPageId

		/// <summary>
		/// The 12 character unique id for this view
		/// </summary>
        /// <returns>The page id to use to get the actions available for this view.</returns>
        protected override string GetPageId()
        {
            // Each perspective maps to its own fixed literal. A perspective not listed leaves the
            // result null.
            string pageId = null;
            if (this.Model != null)
            {
                if (Model.CurrentPerspective == FileExtensionEditPerspectiveEnum.Default)
                {
                    pageId = "77000534";
                }
                else if (Model.CurrentPerspective == FileExtensionEditPerspectiveEnum.FileExtensionCreate)
                {
                    pageId = "77000543";
                }
                else if (Model.CurrentPerspective == FileExtensionEditPerspectiveEnum.FileExtensionUpdate)
                {
                    pageId = "77000552";
                }
            }
            else
            {
                // With no model, the same id as the Default perspective is returned.
                pageId = "77000534";
            }
            return pageId;
        }

        /// <summary>
        /// Returns "documents." followed by the same literal GetPageId gives for that perspective.
        /// With no model it returns null, unlike GetPageId.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (Model.CurrentPerspective == FileExtensionEditPerspectiveEnum.Default)
                {
                    packageId = "documents.77000534";
                }
                else if (Model.CurrentPerspective == FileExtensionEditPerspectiveEnum.FileExtensionCreate)
                {
                    packageId = "documents.77000543";
                }
                else if (Model.CurrentPerspective == FileExtensionEditPerspectiveEnum.FileExtensionUpdate)
                {
                    packageId = "documents.77000552";
                }
            }
            return packageId;
        }

		#endregion

		#region ModelInitialization

        /// <summary>
        /// Inits the <see cref="FileExtensionEditModel"/>.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When a subclass sets AvoidCallingInitTransaction, the service is not called and the
            // model is left as it is, page name included.
            if (!AvoidCallingInitTransaction)
            {
                InitFileExtensionEditModelResponseMessage resp = null;
                // The client is disposed at the end of the using block. The response is kept in
                // resp so it can still be used after that.
                using (var client = new DocumentsServiceClient())
                {
                    // The request carries the current user context.
                    var req = new InitFileExtensionEditModelRequestMessage(this.CurrentUserContext);
                    // Filled before the call, so for Update the id and init action name travel
                    // with the request.
                    FillInitModelRequestMessage(req);
                    resp = client.InitFileExtensionEditModel(req);
                }
                // Runs after the client is disposed and works only on the response object. resp
                // must be non-null, since FillModel reads it straight away.
                FillModel(resp);
		        // Sets the page name from the screen label looked up by ScreenCode, with
		        // "FileExtensionEdit" as the second argument. The Cancel link later passes it as
		        // prevCtxLbl.
		        Model.CurrentPageName = (StringValueWrapper)GetScreenLabelSentenceValue(this.ScreenCode, "FileExtensionEdit");
            }
        }

        /// <summary>
        /// Fills the <see cref="FileExtensionEditModel"/>.
        /// </summary>
        protected virtual void FillModel(InitFileExtensionEditModelResponseMessage resp)
        {
			// When the response has no record, the model's FileExtensionToEdit is left untouched.
			if (resp.FileExtensionToEdit != null)
			{
                // Transform receives both the existing value and the response record, and its
                // result replaces the value.
                Model.FileExtensionToEdit.Value = DocumentsModelsAdapter.Transform(Model.FileExtensionToEdit.Value, resp.FileExtensionToEdit);
                // OriginalValue gets the same result as Value, marking the loaded state.
                Model.FileExtensionToEdit.OriginalValue = Model.FileExtensionToEdit.Value;
			}
            // The hook runs whether or not the response contained a record.
            this.OnAfterFillModel();
        }

		/// <summary>
		/// Fills the <see cref="InitFileExtensionEditModelRequestMessage"/>.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitFileExtensionEditModelRequestMessage req)
        {
			// Only the Update init action adds anything. A Create request goes out with no Id or
			// action name set here.
			if (Model.InitAction == FileExtensionEditInitActionEnum.Update)
			{
                // Takes the id stored by the Update action, which may be null.
                req.Id = this._updateId;
                // The enum's ToString gives "Update", the action name the service receives.
                req.ControllerInitActionName = FileExtensionEditInitActionEnum.Update.ToString();
			}
        }

		#endregion ModelInitialization
    }
}
