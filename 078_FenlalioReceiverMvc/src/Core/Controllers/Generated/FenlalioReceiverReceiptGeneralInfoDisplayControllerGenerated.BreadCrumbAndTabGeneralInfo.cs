/*
 * Builds, on demand, the element tree for the receipt general-info display page. The tree runs
 * from a form to a tab manager with two tabs, and the first tab holds a table whose first row has
 * a cell that wraps a field set. Each Initialize method returns early if its backing field is
 * already set. Otherwise it creates its element with Controller set to this, an Id that extends
 * the parent's Id, and ParentElement pointing at the enclosing element, then calls each child's
 * Initialize method and adds that child's field. Calling InitializeGeneralMainFormElement starts
 * the chain and puts the root form in ViewData; Model must already be set, because the tab manager
 * reads from it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Receiver.Mvc.Core.Models;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
	public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{
		// Release Name
		public override string ReleaseName
		{
			get { return "FenlalioReceiver"; }
		}

		// Area Name
		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		// Controller Name
		public override string ControllerName
		{
			// Controller and view share this name; the tab click trigger below reads
			// ControllerName, so the post-back returns to this controller.
			get { return "FenlalioReceiverReceiptGeneralInfoDisplay"; }
		}

		// View Name
		public override string ViewName
		{
			get { return "FenlalioReceiverReceiptGeneralInfoDisplay"; }
		}

		// Page Screen Code
		public override string ScreenCode
		{
			get { return "FenlalioReceiver.Core.FenlalioReceiverReceiptGeneralInfoDisplay"; }
		}

		// BreadCrumb Available Screen Codes to check permissions
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created once and the same instance is returned on every later call; it
			// starts empty, so anything a caller adds to it stays visible to later calls.
			if (availableScreenCodes == null)
				availableScreenCodes = new List<string>();

			return availableScreenCodes;
		}

		// Generate Form formFrmGeneralMainForm Element
		public virtual void InitializeGeneralMainFormElement()
		{
			// The guard makes repeated calls reuse the built form; note that a repeated call also
			// skips the ViewData assignment at the end.
			if (_frmGeneralMainForm != null)
				return;

			_frmGeneralMainForm = new MVCViewForm(null)
			{
				Controller = this,
				Id = "frmGeneralMainForm",
			};

			// The form's child collection is created here, before the tab manager is added to it
			// below.
			_frmGeneralMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//Create TabsManager
			InitializeGeneralMainFormTabsManagerElement();

			// The tab manager is initialized before this Add; its ParentElement already refers to
			// the form, because the form field was assigned above.
			_frmGeneralMainForm.ChildElements.Add(_frmGeneralMainFormTabmTabsManager);

			// Publishing the root under this key lets the view reach the whole tree through
			// ViewData.
			ViewData["frmGeneralMainForm"] = _frmGeneralMainForm;
		}

		// Generate TabsManager formFrmGeneralMainFormTabmTabsManager Element
		public virtual void InitializeGeneralMainFormTabsManagerElement()
		{
			if (_frmGeneralMainFormTabmTabsManager != null)
				return;

			// The current tab and the full tab list are read from Model only when the manager is
			// first built; because of the guard, later calls never read them again, and a null
			// Model would throw here.
			_frmGeneralMainFormTabmTabsManager = new MVCViewTabManager(null)
			{
				Controller = this,
				Id = "frmGeneralMainForm_tabmTabsManager",
				ParentElement = _frmGeneralMainForm,
				CurrentTabId = Model.TabsManagerTabId,
				AllTabsIds = Model.TabsManagerAllTabIds,
				LinkStyle = MVCViewTabManager.LinkStyleEnum.TAB_LIKE
			};

			//Create Tab
			InitializeGeneralMainFormTabsManagerTabGeneralInfoElement();
			// The tabs are added in this order, General Info before Attachments Information, each
			// after its own initializer has run.
			_frmGeneralMainFormTabmTabsManager.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo);
			//Create Tab
			InitializeGeneralMainFormTabsManagerTabAttachmentsInformationElement();
			_frmGeneralMainFormTabmTabsManager.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation);
		}

		// Generate Tab formFrmGeneralMainFormTabmTabsManagerTabGeneralInfo Element
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoElement()
		{
			if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo != null)
				return;

			// ParentElement and TabManager both take the manager field, which is already set when
			// this runs from the manager's initializer; if this method is called first on its own,
			// both stay null.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo = new MVCViewTab(null)
			{
				Controller = this,
				Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo",
				ParentElement = _frmGeneralMainFormTabmTabsManager,
				TabManager = _frmGeneralMainFormTabmTabsManager,
			};
			// Clicking the tab header posts back through Ajax to TabsManagerGoToTab in this area
			// and controller; the form is submitted, since the bypass is off, and is blocked while
			// the request runs.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "TabsManagerGoToTab", //Go To Tab Action, when a Tab Header is clicked
					UseAjax = true,
					BlockForm = true
				}
			);
			// The tab's content collection is created before the main table is added to it.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//Create Table
			InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableElement();
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable);


			// Create Tab AssociatedLabel
			{
				// The inner block keeps tmpLabel local; its text becomes the caption of the tab
				// header.
				MVCViewLabel tmpLabel = new MVCViewLabel(null)
				{
					Id = "TabGeneralInfoLabel",
					Controller = this,
					Text = new StringValueWrapper("General Info"),
				};
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo.AssociatedLabel = tmpLabel;
			}


			// Get the Control Action Configuration and Bind a Trigger to the Requested Element if Exists
			GetServiceActionConfiguration(
				new List<string> { "FenlalioReceiverReceiptGeneralInfoDisplay.TabsManagerGoToTab" },
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo
			);
		}

		// Generate Table formFrmGeneralMainFormTabmTabsManagerTabGeneralInfoMainTable Element
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableElement()
		{
			if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable != null)
				return;

			// The "Form" CSS class styles the main table, which gets four rows below.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable = new MVCViewTable(null)
			{
				Controller = this,
				Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable",
				CssClass = "Form",
				ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfo,
			};
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//Create Row, MainTableRow1
			InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1Element();
			// Rows are added in order 1 to 4, and each row's initializer builds its own cells
			// before the Add.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1);
			//Create Row, MainTableRow2
			InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow2Element();
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow2);
			//Create Row, MainTableRow3
			InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3Element();
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3);
			//Create Row, MainTableRow4
			InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow4Element();
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4);
		}

		// Generate Row formFrmGeneralMainFormTabmTabsManagerTabGeneralInfoMainTable Table TrMainTableRow1 Element
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1Element()
		{
			if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1 != null)
				return;

			// Rows hold their children in Cells rather than ChildElements, so that collection is
			// created next.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1",
				ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable,
			};
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1.Cells = new MVCViewTableCellCollection();

			//Create Cell, MainTableRow1Cell1
			InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1Element();
			// Row 1 holds a single cell, built before it is added.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1);
		}

		// Generate Cell formFrmGeneralMainFormTabmTabsManagerTabGeneralInfoMainTableMainTableRow1 Row TdMainTableRow1Cell1 Element
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1Element()
		{
			if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1 != null)
				return;

			// The "Field" CSS class styles this cell, which contains only the field set built
			// below.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1",
				CssClass = "Field",
				ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1,
			};
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//Create FieldSet
			InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationElement();
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformation);
		}

		// Generate FieldSet formFrmGeneralMainFormTabmTabsManagerTabGeneralInfoMainTableMainTableRow1 Cell TdMainTableRow1Cell1 FieldSetActionAndDocumentInformation Element
		public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationElement()
		{
			if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformation != null)
				return;

			// The legend gives the visible title of the field set; its Id extends the cell's Id
			// with the field set's own suffix.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformation = new MVCViewFieldSet(null)
			{
				Controller = this,
				Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation",
				ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1,
				Legend = new StringValueWrapper("Action & Document Information"),
			};
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			//Create Table
			InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationElement();
			// The nested table is built by its own initializer and added afterwards, in the same
			// way as every other level of the tree.
			_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation);
		}
	}
}
