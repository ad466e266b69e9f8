using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase;
using System.IO;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Security.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>Controller with base code for the FileExtensionDisplayController
	/// <para>UA: Controlador with base code for the FileExtensionDisplayController</para>
	/// </summary>
	public abstract class FileExtensionDisplayControllerGenerated : AlneDexMVCControllerBase<FileExtensionDisplayModel>
	{

		#region Public Properties

		///<summary>Release name: <c>CommonLibrary</c></summary>
		///<value>CommonLibrary</value>
		public override string ReleaseName
		{
			get { return "CommonLibrary"; }
		}


		private const string AREA_NAME = "Documents";

		private const string CONTROLLER_NAME = "FileExtensionDisplay";

		private const string VIEW_NAME = "FileExtensionDisplay";

		///<summary>Area name: <c>Documents</c></summary>
		///<value>Documents</value>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		///<summary>Controller name: <c>FileExtensionDisplay</c></summary>
		///<value>FileExtensionDisplay</value>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		///<summary>View name: <c>FileExtensionDisplay</c></summary>
		///<value>FileExtensionDisplay</value>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		///<summary>Screen code: <c>CommonLibrary.Documents.FileExtensionDisplay</c></summary>
		///<value>CommonLibrary.Documents.FileExtensionDisplay</value>
		public override string ScreenCode
		{
			get { return "CommonLibrary.Documents.FileExtensionDisplay"; }
		}

		#endregion

		#region Protected/Public Properties

		///<summary>Gets the screen codes that should be make available when buiding the breadcrumb.
		///</summary>
		///<returns>The list of screen code values</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
				availableScreenCodes = new List<string>();

			return availableScreenCodes;
		}
	
		#endregion

		#region Private/Protected Fields

		private FileExtensionDisplayPerspectiveEnum? _currentPerspective;

		private long? _indexId;

		private List<string> availableScreenCodes;

		/// <summary> mainForm form element </summary>
		/// <value>The Index action General View render main form element</value>
		protected MVCViewForm _frmMainForm;

		/// <summary> main table table element </summary>
		/// <value>The Index action General View render main form mainTable table element</value>
		protected MVCViewTable _frmMainFormTblMainTable;

		/// <summary> TPBR row element </summary>
		/// <value>The Table General View render Main Form Main Table TPBR row element</value>
		protected MVCViewTableRow _frmMainFormTblMainTableTrTPBR;

		/// <summary> TPBC cell element </summary>
		/// <value>The Table General View render Main Form Main Table TPBR TPBC cell element</value>
		protected MVCViewTableCell _frmMainFormTblMainTableTrTPBRTdTPBC;

		/// <summary> TPBT table element </summary>
		/// <value>The Table General View render Main Form Main Table TPBR TPBC TPBT table element</value>
		protected MVCViewTable _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT;

		/// <summary> TPBTR1 row element </summary>
		/// <value>The Table General View render Main Form Main Table TPBR TPBC TPBT TPBTR1 row element</value>
		protected MVCViewTableRow _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1;

		/// <summary> TPBTC1 cell element </summary>
		/// <value>The Table General View render Main Form Main Table TPBR TPBC TPBT TPBTR1 TPBTC1 cell element</value>
		protected MVCViewTableCell _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1;

		/// <summary> lnkBackToManagementP3 link element </summary>
		/// <value>The Table General View render Main Form Main Table lnkBackToManagementP3 link element</value>
		protected MVCViewLink _lnkBackToManagementP3Gen;

		/// <summary> TPBTC2 cell element </summary>
		/// <value>The Table General View render Main Form Main Table TPBR TPBC TPBT TPBTR1 TPBTC2 cell element</value>
		protected MVCViewTableCell _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2;

		/// <summary> TPBTC3 cell element </summary>
		/// <value>The Table General View render Main Form Main Table TPBR TPBC TPBT TPBTR1 TPBTC3 cell element</value>
		protected MVCViewTableCell _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3;

		/// <summary> btnDelete button element </summary>
		/// <value>The Table General View render Main Form Main Table btnDelete button element</value>
		protected MVCViewButton _btnDeleteGen;

		/// <summary> btnEdit button element </summary>
		/// <value>The Table General View render Main Form Main Table btnEdit button element</value>
		protected MVCViewButton _btnEditGen;

		/// <summary> pTR row element </summary>
		/// <value>The Table General View render Main Form Main Table pTR row element</value>
		protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;

		/// <summary> pTC cell element </summary>
		/// <value>The Table General View render Main Form Main Table pTR pTC cell element</value>
		protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;

		/// <summary> spnFileExtensionDetail span element </summary>
		/// <value>The Table General View render Main Form Main Table spnFileExtensionDetail span element</value>
		protected MVCViewSpan _spnFileExtensionDetailGen;

		/// <summary> mainR1 row element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 row element</value>
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1;

		/// <summary> mainC1 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 cell element</value>
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1;

		/// <summary> mainT table element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT table element</value>
		protected MVCViewTable _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT;

		/// <summary> mainR2 row element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 row element</value>
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2;

		/// <summary> mainC2 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 cell element</value>
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2;

		/// <summary> fExtFSP2 fieldSet element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fieldSet element</value>
		protected MVCViewFieldSet _fdsFExtFSP2Gen;

		/// <summary> fExtT table element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT table element</value>
		protected MVCViewTable _fdsFExtFSP2GenTblFExtT;

		/// <summary> fExtTR1 row element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR1 row element</value>
		protected MVCViewTableRow _fdsFExtFSP2GenTblFExtTTrFExtTR1;

		/// <summary> fExtTR1C1 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR1 fExtTR1C1 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1;

		/// <summary> lblName label element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR1 fExtTR1C1 lblName label element</value>
		protected MVCViewLabel _lblNameGen;

		/// <summary> fExtTR1C2 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR1 fExtTR1C2 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2;

		/// <summary> txtNameValue text element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR1 fExtTR1C2 txtNameValue text element</value>
		protected MVCViewTextBox _txtNameValueGen;

		/// <summary> fExtTR3C3 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR1 fExtTR3C3 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR3C3;

		/// <summary> fExtTR2 row element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR2 row element</value>
		protected MVCViewTableRow _fdsFExtFSP2GenTblFExtTTrFExtTR2;

		/// <summary> fExtTR2C1 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR2 fExtTR2C1 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1;

		/// <summary> lblExtension label element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR2 fExtTR2C1 lblExtension label element</value>
		protected MVCViewLabel _lblExtensionGen;

		/// <summary> fExtTR2C2 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR2 fExtTR2C2 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2;

		/// <summary> txtExtensionValue text element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR2 fExtTR2C2 txtExtensionValue text element</value>
		protected MVCViewTextBox _txtExtensionValueGen;

		/// <summary> fExtTR2C3 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR2 fExtTR2C3 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3;

		/// <summary> fExtTR3 row element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR3 row element</value>
		protected MVCViewTableRow _fdsFExtFSP2GenTblFExtTTrFExtTR3;

		/// <summary> fExtTR3C1 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR3 fExtTR3C1 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1;

		/// <summary> lblIcon label element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR3 fExtTR3C1 lblIcon label element</value>
		protected MVCViewLabel _lblIconGen;

		/// <summary> fExtTR3C2 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR3 fExtTR3C2 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2;

		/// <summary> txtIconValue text element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR3 fExtTR3C2 txtIconValue text element</value>
		protected MVCViewTextBox _txtIconValueGen;

		/// <summary> fExtTR3C3 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR3 fExtTR3C3 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3;

		/// <summary> fExtTR4 row element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR4 row element</value>
		protected MVCViewTableRow _fdsFExtFSP2GenTblFExtTTrFExtTR4;

		/// <summary> fExtTR4C1 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR4 fExtTR4C1 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1;

		/// <summary> fExtTR4C2 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR4 fExtTR4C2 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2;

		/// <summary> restrictionP2 radioButton element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR4 fExtTR4C2 restrictionP2 radioButton element</value>
		protected MVCViewRadioButtonGroup _rdbgRestrictionP2Gen;

		/// <summary> fExtTR4C3 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR1 mainC1 mainT mainR2 mainC2 fExtFSP2 fExtT fExtTR4 fExtTR4C3 cell element</value>
		protected MVCViewTableCell _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3;

		/// <summary> mainR2 row element </summary>
		/// <value>The Table General View render Main Form Main Table mainR2 row element</value>
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainR2;

		/// <summary> mainC2 cell element </summary>
		/// <value>The Table General View render Main Form Main Table mainR2 mainC2 cell element</value>
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainR2TdMainC2;

		/// <summary> buttonLine div element </summary>
		/// <value>The Table General View render Main Form Main Table mainR2 mainC2 buttonLine div element</value>
		protected MVCViewDiv _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine;

		/// <summary> btnDelete button element </summary>
		/// <value>The Table General View render Main Form Main Table mainR2 mainC2 buttonLine btnDelete button element</value>
		protected MVCViewButton _btnDelete1Gen;

		/// <summary> btnEdit button element </summary>
		/// <value>The Table General View render Main Form Main Table mainR2 mainC2 buttonLine btnEdit button element</value>
		protected MVCViewButton _btnEdit1Gen;

		/// <summary> btnCancel button element </summary>
		/// <value>The Table General View render Main Form Main Table mainR2 mainC2 buttonLine btnCancel button element</value>
		protected MVCViewButton _btnCancelGen;
	
		#endregion

        #region Methods

        #region mainForm

		/// <summary>
		/// Initializes and renders the Index parent form element of General View
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Every Initialize method builds its element only while the field is null, so repeated
			// calls within one request reuse the tree; CleanElements must clear the fields before
			// the tree can be rebuilt.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				
				// The view reads the form from ViewData under the key frmMainForm; this key and
				// the element Ids must match what the view expects.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Initializes and renders the mainTable element contained within the mainForm of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (_frmMainFormTblMainTable == null)
			{
				_frmMainFormTblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				// Rows are added in display order: the top button bar, then the title, the data
				// fieldset and finally the bottom button line.
				InitializeMainFormMainTableTPBRElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrTPBR);


				InitializeMainFormMainTablePTRElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);


				InitializeMainFormMainTableMainR1Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR1);


				InitializeMainFormMainTableMainR2Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR2);
				
			}
		}

		/// <summary>
		/// Initializes and renders the TPBR row within the main table of mainTable of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableTPBRElement()
		{
			if (_frmMainFormTblMainTableTrTPBR == null)
			{
				_frmMainFormTblMainTableTrTPBR = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trTPBR",
					ParentElement = _frmMainFormTblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeMainFormMainTableTPBRTPBCElement();
				_frmMainFormTblMainTableTrTPBR.Cells.Add(_frmMainFormTblMainTableTrTPBRTdTPBC);
				
			}
		}

		/// <summary>
		/// Initializes and renders the TPBC cell within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableTPBRTPBCElement()
		{
			if (_frmMainFormTblMainTableTrTPBRTdTPBC == null)
			{
				_frmMainFormTblMainTableTrTPBRTdTPBC = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC",
					ParentElement = _frmMainFormTblMainTableTrTPBR,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeMainFormMainTableTPBRTPBCTPBTElement();
				_frmMainFormTblMainTableTrTPBRTdTPBC.ChildElements.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT);
				
			}
		}

		/// <summary>
		/// Initializes and renders the TPBT table within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableTPBRTPBCTPBTElement()
		{
			if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT == null)
			{
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT",
					CssClass = "SubMenuTop",
					ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBC,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1Element();
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT.ChildElements.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1);
				
			}
		}

		/// <summary>
		/// Initializes and renders the TPBTR1 row within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1Element()
		{
			if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1 == null)
			{
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1",
					ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC1Element();
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1.Cells.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1);
				

				InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC2Element();
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1.Cells.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2);


				InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC3Element();
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1.Cells.Add(_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3);
				
			}
		}

		/// <summary>
		/// Initializes and renders the TPBTC1 cell within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC1Element()
		{
			if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1 == null)
			{
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1_tdTPBTC1",
					CssClass = "PageBackButton",
					ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeBackToManagementP3GenElement();
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1.ChildElements.Add(_lnkBackToManagementP3Gen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the lnkBackToManagementP3 link within the main table of General View
		/// </summary>
		public virtual void InitializeBackToManagementP3GenElement()
		{
			if (_lnkBackToManagementP3Gen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Go To Management");
				_lnkBackToManagementP3Gen = new MVCViewLink("CommonLibrary.Documents.FileExtensionDisplay.lnkBackToManagementP3Gen")
				{
					Controller = this,
					Id = "lnkBackToManagementP3Gen",
					ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1,
                    HelpText = strw,
                    Title = strw,
					Text = strw,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  false )
				};
								
				// This branch runs only when the text is a StringFormatValueWrapper. Here the text
				// is always a plain StringValueWrapper, so the branch never runs unless the
				// element is replaced in an override.
				if(this._lnkBackToManagementP3Gen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_lnkBackToManagementP3Gen = this._lnkBackToManagementP3Gen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_lnkBackToManagementP3Gen.Values)
					{
						// A wrapper without a value is written as an empty string, so the
						// data-sentencevalues array keeps one entry per format value in order, for
						// example two values give [{k:"",v:"a"},{k:"",v:""}].
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._lnkBackToManagementP3Gen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
			
				_lnkBackToManagementP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "FileExtensionManagement",
						ActionName = "Index",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
						
							new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
							new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
						})
					});
				

				// The link is configured against the permission for FileExtensionManagement.Index,
				// the target action, not against this screen's own action.
				GetServiceActionConfiguration(new string[] { "FileExtensionManagement.Index" }, _lnkBackToManagementP3Gen);
			}
		}

		/// <summary>
		/// Initializes and renders the TPBTC2 cell within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC2Element()
		{
			if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2 == null)
			{
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1_tdTPBTC2",
					CssClass = "PageSubMenuLinks",
					ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1
				};
				
			}
		}

		/// <summary>
		/// Initializes and renders the TPBTC3 cell within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableTPBRTPBCTPBTTPBTR1TPBTC3Element()
		{
			if (_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3 == null)
			{
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trTPBR_tdTPBC_tblTPBT_trTPBTR1_tdTPBTC3",
					CssClass = "PageMainButtons",
					ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeDeleteGenElement();
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3.ChildElements.Add(_btnDeleteGen);
				

				InitializeEditGenElement();
				_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3.ChildElements.Add(_btnEditGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the btnDelete button within the main table of General View
		/// </summary>
		public virtual void InitializeDeleteGenElement()
		{
			if (_btnDeleteGen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Delete");
				_btnDeleteGen = new MVCViewButton("CommonLibrary.Documents.FileExtensionDisplay.btnDeleteGen")
				{
					Controller = this,
					Id = "btnDeleteGen",
					CssClass = "btn btn-sm btn-main",
					ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._btnDeleteGen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_btnDeleteGen = this._btnDeleteGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_btnDeleteGen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._btnDeleteGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
			
				_btnDeleteGen.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "FileExtensionDisplay",
						ActionName = "Delete",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						ConfirmationMessage = new TranslatorValueWrapper { ScreenCode = "CommonLibrary.Documents.FileExtensionDisplay.confMsg_DeleteGen", ScopeCode = SentenceTypeDataContract.AxIndication, DefaultValue = new StringValueWrapper("You are about to eliminate a created File Extension Do you confirm?") },
					});	
				
				GetServiceActionConfiguration(new string[] { "FileExtensionDisplay.Delete" }, _btnDeleteGen);
			}
		}

		/// <summary>
		/// Initializes and renders the btnEdit button within the main table of General View
		/// </summary>
		public virtual void InitializeEditGenElement()
		{
			if (_btnEditGen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Edit");
				_btnEditGen = new MVCViewButton("CommonLibrary.Documents.FileExtensionDisplay.btnEditGen")
				{
					Controller = this,
					Id = "btnEditGen",
					CssClass = "btn btn-sm btn-main",
					ParentElement = _frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._btnEditGen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_btnEditGen = this._btnEditGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_btnEditGen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._btnEditGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
			
				_btnEditGen.OnClick.Add(new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "FileExtensionEdit",
						ActionName = "Update",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
						
							new MVCViewArgument { Name = "id", Value = Model.FileExtensionToDisplay.Value.Id },
							new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
							new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
						})
					});
				

				GetServiceActionConfiguration(new string[] { "FileExtensionEdit.Update" }, _btnEditGen);
			}
		}
		

		/// <summary>
		/// Initializes and renders the PTR row within the main table of mainTable of General View
		/// </summary>
		public virtual void InitializeMainFormMainTablePTRElement()
		{
			if (_frmMainFormTblMainTableTrPTR == null)
			{
				_frmMainFormTblMainTableTrPTR = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTR",
					ParentElement = _frmMainFormTblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeMainFormMainTablePTRPTCElement();
				_frmMainFormTblMainTableTrPTR.Cells.Add(_frmMainFormTblMainTableTrPTRTdPTC);
				
			}
		}

		/// <summary>
		/// Initializes and renders the PTC cell within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTablePTRPTCElement()
		{
			if (_frmMainFormTblMainTableTrPTRTdPTC == null)
			{
				_frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTR_tdPTC",
					CssClass = "PageTitle",
					ParentElement = _frmMainFormTblMainTableTrPTR,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeFileExtensionDetailGenElement();
				_frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(_spnFileExtensionDetailGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the spnFileExtensionDetail span within the main table of General View
		/// </summary>
		public virtual void InitializeFileExtensionDetailGenElement()
		{
			if (_spnFileExtensionDetailGen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("FileExtension Detail");
				_spnFileExtensionDetailGen = new MVCViewSpan("CommonLibrary.Documents.FileExtensionDisplay.spnFileExtensionDetailGen")
				{
					Controller = this,
					Id = "spnFileExtensionDetailGen",
					ParentElement = _frmMainFormTblMainTableTrPTRTdPTC,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._spnFileExtensionDetailGen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_spnFileExtensionDetailGen = this._spnFileExtensionDetailGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_spnFileExtensionDetailGen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._spnFileExtensionDetailGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
				
			}
		}
		/// <summary>
		/// Initializes and renders the mainR1 row within the main table of mainTable of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1Element()
		{
			if (_frmMainFormTblMainTableTrMainR1 == null)
			{
				_frmMainFormTblMainTableTrMainR1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR1",
					ParentElement = _frmMainFormTblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeMainFormMainTableMainR1MainC1Element();
				_frmMainFormTblMainTableTrMainR1.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1);
				
			}
		}

		/// <summary>
		/// Initializes and renders the mainC1 cell within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1Element()
		{
			if (_frmMainFormTblMainTableTrMainR1TdMainC1 == null)
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1",
					ParentElement = _frmMainFormTblMainTableTrMainR1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeMainFormMainTableMainR1MainC1MainTElement();
				_frmMainFormTblMainTableTrMainR1TdMainC1.ChildElements.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainT);
				
			}
		}

		/// <summary>
		/// Initializes and renders the mainT table within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTElement()
		{
			if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainT == null)
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainT = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT",
					CssClass = "Form",
					ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeMainFormMainTableMainR1MainC1MainTMainR2Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainT.ChildElements.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2);
				
			}
		}

		/// <summary>
		/// Initializes and renders the mainR2 row within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2Element()
		{
			if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 == null)
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2",
					ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2);
				
			}
		}

		/// <summary>
		/// Initializes and renders the mainC2 cell within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2Element()
		{
			if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 == null)
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2",
					ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeFExtFSP2GenElement();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2.ChildElements.Add(_fdsFExtFSP2Gen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtFSP2 fieldSet within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenElement()
		{
			if (_fdsFExtFSP2Gen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Information");
				_fdsFExtFSP2Gen = new MVCViewFieldSet("CommonLibrary.Documents.FileExtensionDisplay.fdsFExtFSP2Gen")
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen",
					ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2,
                    HelpText = strw,
                    Title = strw,
					Legend = strw,
					SentenceCode = "CommonLibrary.Documents.FileExtensionDisplay.fdsFExtFSP2Gen.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeFExtFSP2GenFExtTElement();
				_fdsFExtFSP2Gen.ChildElements.Add(_fdsFExtFSP2GenTblFExtT);
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtT table within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTElement()
		{
			if (_fdsFExtFSP2GenTblFExtT == null)
			{
				_fdsFExtFSP2GenTblFExtT = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT",
					CssClass = "Form",
					ParentElement = _fdsFExtFSP2Gen,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeFExtFSP2GenFExtTFExtTR1Element();
				_fdsFExtFSP2GenTblFExtT.ChildElements.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR1);
				

				InitializeFExtFSP2GenFExtTFExtTR2Element();
				_fdsFExtFSP2GenTblFExtT.ChildElements.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR2);
				

				InitializeFExtFSP2GenFExtTFExtTR3Element();
				_fdsFExtFSP2GenTblFExtT.ChildElements.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR3);
				

				InitializeFExtFSP2GenFExtTFExtTR4Element();
				_fdsFExtFSP2GenTblFExtT.ChildElements.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR4);
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR1 row within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR1Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR1 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR1",
					ParentElement = _fdsFExtFSP2GenTblFExtT,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C1Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR1.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1);
				

				InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C2Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR1.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2);
				

				InitializeFExtFSP2GenFExtTFExtTR1FExtTR3C3Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR1.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR3C3);
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR1C1 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C1Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C1",
					CssClass = "Label",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeNameGenElement();
				_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1.ChildElements.Add(_lblNameGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the lblName label within the main table of General View
		/// </summary>
		public virtual void InitializeNameGenElement()
		{
			if (_lblNameGen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Name:");
				_lblNameGen = new MVCViewLabel("CommonLibrary.Documents.FileExtensionDisplay.lblNameGen")
				{
					Controller = this,
					Id = "lblNameGen",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._lblNameGen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_lblNameGen = this._lblNameGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_lblNameGen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._lblNameGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR1C2 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR1FExtTR1C2Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR1C2",
					CssClass = "Field",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeNameValueGenElement();
				_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2.ChildElements.Add(_txtNameValueGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the txtNameValue text within the main table of General View
		/// </summary>
		public virtual void InitializeNameValueGenElement()
		{
            if (_txtNameValueGen == null)
            {
                StringValueWrapper strw = new StringValueWrapper("");
                _txtNameValueGen = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionDisplay.txtNameValueGen")
                {
                    Controller = this,
                    Id = "txtNameValueGen",
                    Name = "txtNameValueGen",
                    ValueNode = () => { return Model.FileExtensionToDisplay.Value.Name; },
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2,
                    HelpText = strw,
                    Title = strw,
                    Value = Model.FileExtensionToDisplay.Value.Name,
                    MaxLength = 50
                };

                // A node identifier is attached only when the field exists and is enabled, linking
                // the model field back to this textbox by name.
                if (Model.FileExtensionToDisplay.HasValue && Model.FileExtensionToDisplay.Value.Name != null && Model.FileExtensionToDisplay.Value.Name.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.FileExtensionToDisplay.Value.Name);
                    nodeId.Name = "txtNameValueGen";
                    Model.FileExtensionToDisplay.Value.Name.NodeId = nodeId;
                }
            }
		}

		/// <summary>
		/// Initializes and renders the fExtTR1C3 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR1FExtTR3C3Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR3C3 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR3C3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR1_tdFExtTR3C3",
					CssClass = "Validation",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR1
				};
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR2 row within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR2Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR2 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR2",
					ParentElement = _fdsFExtFSP2GenTblFExtT,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C1Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR2.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1);
				

				InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C2Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR2.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2);
				

				InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C3Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR2.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3);
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR2C1 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C1Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C1",
					CssClass = "Label",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeExtensionGenElement();
				_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1.ChildElements.Add(_lblExtensionGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the lblExtension label within the main table of General View
		/// </summary>
		public virtual void InitializeExtensionGenElement()
		{
			if (_lblExtensionGen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Extension:");
				_lblExtensionGen = new MVCViewLabel("CommonLibrary.Documents.FileExtensionDisplay.lblExtensionGen")
				{
					Controller = this,
					Id = "lblExtensionGen",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._lblExtensionGen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_lblExtensionGen = this._lblExtensionGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_lblExtensionGen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._lblExtensionGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR2C2 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C2Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C2",
					CssClass = "Field",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeExtensionValueGenElement();
				_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2.ChildElements.Add(_txtExtensionValueGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the txtExtensionValue text within the main table of General View
		/// </summary>
		public virtual void InitializeExtensionValueGenElement()
		{
            if (_txtExtensionValueGen == null)
            {
                StringValueWrapper strw = new StringValueWrapper("");
                _txtExtensionValueGen = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionDisplay.txtExtensionValueGen")
                {
                    Controller = this,
                    Id = "txtExtensionValueGen",
                    Name = "txtExtensionValueGen",
                    ValueNode = () => { return Model.FileExtensionToDisplay.Value.Extension; },
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2,
                    HelpText = strw,
                    Title = strw,
                    Value = Model.FileExtensionToDisplay.Value.Extension,
                    MaxLength = 100
                };

                if (Model.FileExtensionToDisplay.HasValue && Model.FileExtensionToDisplay.Value.Extension != null && Model.FileExtensionToDisplay.Value.Extension.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.FileExtensionToDisplay.Value.Extension);
                    nodeId.Name = "txtExtensionValueGen";
                    Model.FileExtensionToDisplay.Value.Extension.NodeId = nodeId;
                }
            }
		}

		/// <summary>
		/// Initializes and renders the fExtTR2C3 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR2FExtTR2C3Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR2_tdFExtTR2C3",
					CssClass = "Validation",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR2
				};
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR3 row within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR3Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR3 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR3",
					ParentElement = _fdsFExtFSP2GenTblFExtT,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C1Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR3.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1);
				

				InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C2Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR3.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2);
				

				InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C3Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR3.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3);
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR3C1 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C1Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C1",
					CssClass = "Label",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeIconGenElement();
				_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1.ChildElements.Add(_lblIconGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the lblIcon label within the main table of General View
		/// </summary>
		public virtual void InitializeIconGenElement()
		{
			if (_lblIconGen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Icon:");
				_lblIconGen = new MVCViewLabel("CommonLibrary.Documents.FileExtensionDisplay.lblIconGen")
				{
					Controller = this,
					Id = "lblIconGen",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._lblIconGen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_lblIconGen = this._lblIconGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_lblIconGen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._lblIconGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR3C2 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C2Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C2",
					CssClass = "Field",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeIconValueGenElement();
				_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2.ChildElements.Add(_txtIconValueGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the txtIconValue text within the main table of General View
		/// </summary>
		public virtual void InitializeIconValueGenElement()
		{
            if (_txtIconValueGen == null)
            {
                StringValueWrapper strw = new StringValueWrapper("");
                _txtIconValueGen = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionDisplay.txtIconValueGen")
                {
                    Controller = this,
                    Id = "txtIconValueGen",
                    Name = "txtIconValueGen",
                    ValueNode = () => { return Model.FileExtensionToDisplay.Value.Icon; },
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2,
                    HelpText = strw,
                    Title = strw,
                    Value = Model.FileExtensionToDisplay.Value.Icon,
                    MaxLength = 100
                };

                if (Model.FileExtensionToDisplay.HasValue && Model.FileExtensionToDisplay.Value.Icon != null && Model.FileExtensionToDisplay.Value.Icon.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.FileExtensionToDisplay.Value.Icon);
                    nodeId.Name = "txtIconValueGen";
                    Model.FileExtensionToDisplay.Value.Icon.NodeId = nodeId;
                }
            }
		}

		/// <summary>
		/// Initializes and renders the fExtTR3C3 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR3FExtTR3C3Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR3_tdFExtTR3C3",
					CssClass = "Validation",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR3
				};
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR4 row within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR4Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR4 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR4 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR4",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return false; }),
					ParentElement = _fdsFExtFSP2GenTblFExtT,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C1Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR4.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1);
				

				InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C2Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR4.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2);
				

				InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C3Element();
				_fdsFExtFSP2GenTblFExtTTrFExtTR4.Cells.Add(_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3);
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR4C1 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C1Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C1",
					CssClass = "Label",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR4
				};
				
			}
		}

		/// <summary>
		/// Initializes and renders the fExtTR4C2 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C2Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C2",
					CssClass = "Field",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR4,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeRestrictionP2GenElement();
				_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2.ChildElements.Add(_rdbgRestrictionP2Gen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the restrictionP2 radioButton within the main table of General View
		/// </summary>
		public virtual void InitializeRestrictionP2GenElement()
		{
            if (_rdbgRestrictionP2Gen == null)
            {
                StringValueWrapper strw = new StringValueWrapper("");
                // The group's sentence code is the FalseText code; the true and false labels get
                // their own codes through the boolean item creator below.
                _rdbgRestrictionP2Gen = new MVCViewRadioButtonGroup("CommonLibrary.Documents.FileExtensionDisplay.rdbgRestrictionP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgRestrictionP2Gen",
                    Name = "rdbgRestrictionP2Gen",
                    ValueNode = () => { return Model.FileExtensionToDisplay.Value.Restricted; },
                    ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2,
                    HelpText = strw,
                    Title = strw
                };
                _rdbgRestrictionP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRestrictionP2Gen,
                    Model.FileExtensionToDisplay.Value.Restricted,
                    new StringValueWrapper("File Extension is restricted."),
                    new StringValueWrapper("File Extension is not restricted."),
                    "CommonLibrary.Documents.FileExtensionDisplay.rdbgRestrictionP2GenTrueText",
                    "CommonLibrary.Documents.FileExtensionDisplay.rdbgRestrictionP2GenFalseText");
                // Unlike the text fields, the node identifier is attached with no null or
                // IsEnabled check, so Restricted must be non-null when this runs.
                var nodeAssoc = (MVCViewElementNodeIdentifier)null;
                nodeAssoc = new MVCViewElementNodeIdentifier(Model.FileExtensionToDisplay.Value.Restricted);
                nodeAssoc.Name = "rdbgRestrictionP2Gen";
                Model.FileExtensionToDisplay.Value.Restricted.NodeId = nodeAssoc;
                // The label text Restriction is shared by the node identifier and the associated
                // label element, so both show the same text.
                nodeAssoc.Label = new StringValueWrapper("Restriction");
                var lblMapped = new MVCViewLabel("CommonLibrary.Documents.FileExtensionDisplay.rdbgRestrictionP2Gen")
                {
                    Id = "RestrictionLabel",
                    Controller = this,
                    Text = nodeAssoc.Label
                };
                _rdbgRestrictionP2Gen.AssociatedLabel = lblMapped;
            }
		}

		/// <summary>
		/// Initializes and renders the fExtTR4C3 cell within the main table of General View
		/// </summary>
		public virtual void InitializeFExtFSP2GenFExtTFExtTR4FExtTR4C3Element()
		{
			if (_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3 == null)
			{
				_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsFExtFSP2Gen_tblFExtT_trFExtTR4_tdFExtTR4C3",
					CssClass = "Validation",
					ParentElement = _fdsFExtFSP2GenTblFExtTTrFExtTR4
				};
				
			}
		}
		/// <summary>
		/// Initializes and renders the mainR2 row within the main table of mainTable of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR2Element()
		{
			if (_frmMainFormTblMainTableTrMainR2 == null)
			{
				_frmMainFormTblMainTableTrMainR2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR2",
					ParentElement = _frmMainFormTblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
	
				InitializeMainFormMainTableMainR2MainC2Element();
				_frmMainFormTblMainTableTrMainR2.Cells.Add(_frmMainFormTblMainTableTrMainR2TdMainC2);
				
			}
		}

		/// <summary>
		/// Initializes and renders the mainC2 cell within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR2MainC2Element()
		{
			if (_frmMainFormTblMainTableTrMainR2TdMainC2 == null)
			{
				_frmMainFormTblMainTableTrMainR2TdMainC2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR2_tdMainC2",
					ParentElement = _frmMainFormTblMainTableTrMainR2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeMainFormMainTableMainR2MainC2ButtonLineElement();
				_frmMainFormTblMainTableTrMainR2TdMainC2.ChildElements.Add(_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine);
				
			}
		}

		/// <summary>
		/// Initializes and renders the buttonLine div within the main table of General View
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR2MainC2ButtonLineElement()
		{
			if (_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine == null)
			{
				_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR2_tdMainC2_divButtonLine",
					CssClass = "FenlalioButtonLine",
					ParentElement = _frmMainFormTblMainTableTrMainR2TdMainC2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
	
				InitializeDelete1GenElement();
				_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine.ChildElements.Add(_btnDelete1Gen);
				

				InitializeEdit1GenElement();
				_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine.ChildElements.Add(_btnEdit1Gen);
				

				InitializeCancelGenElement();
				_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine.ChildElements.Add(_btnCancelGen);
				
			}
		}

		/// <summary>
		/// Initializes and renders the btnDelete button within the main table of General View
		/// </summary>
		public virtual void InitializeDelete1GenElement()
		{
			if (_btnDelete1Gen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Delete");
				_btnDelete1Gen = new MVCViewButton("CommonLibrary.Documents.FileExtensionDisplay.btnDelete1Gen")
				{
					Controller = this,
					Id = "btnDelete1Gen",
					ParentElement = _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._btnDelete1Gen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_btnDelete1Gen = this._btnDelete1Gen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_btnDelete1Gen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._btnDelete1Gen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
			
				_btnDelete1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "FileExtensionDisplay",
						ActionName = "Delete",
						UseAjax = false,
						BlockForm = true,
						Method = HttpVerbs.Get,
						ConfirmationMessage = new TranslatorValueWrapper { ScreenCode = "CommonLibrary.Documents.FileExtensionDisplay.confMsg_Delete1Gen", ScopeCode = SentenceTypeDataContract.AxIndication, DefaultValue = new StringValueWrapper("You are about to eliminate a created File Extension Do you confirm?") },
					});	
				
				GetServiceActionConfiguration(new string[] { "FileExtensionDisplay.Delete" }, _btnDelete1Gen);
			}
		}

		/// <summary>
		/// Initializes and renders the btnEdit button within the main table of General View
		/// </summary>
		public virtual void InitializeEdit1GenElement()
		{
			if (_btnEdit1Gen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Edit");
				_btnEdit1Gen = new MVCViewButton("CommonLibrary.Documents.FileExtensionDisplay.btnEdit1Gen")
				{
					Controller = this,
					Id = "btnEdit1Gen",
					ParentElement = _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._btnEdit1Gen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_btnEdit1Gen = this._btnEdit1Gen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_btnEdit1Gen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._btnEdit1Gen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
			
				_btnEdit1Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "FileExtensionEdit",
						ActionName = "Update",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
						
							new MVCViewArgument { Name = "id", Value = Model.FileExtensionToDisplay.Value.Id },
							new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
							new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
						})
					});
				

				GetServiceActionConfiguration(new string[] { "FileExtensionEdit.Update" }, _btnEdit1Gen);
			}
		}

		/// <summary>
		/// Initializes and renders the btnCancel button within the main table of General View
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null)
			{
                StringValueWrapper strw = new StringValueWrapper("Cancel");
				_btnCancelGen = new MVCViewButton("CommonLibrary.Documents.FileExtensionDisplay.btnCancelGen")
				{
					Controller = this,
					Id = "btnCancelGen",
					ParentElement = _frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine,
                    HelpText = strw,
                    Title = strw,
					Text = strw
				};
								
				if(this._btnCancelGen.Text is StringFormatValueWrapper)
				{
					List<object> itemValues = new List<object>();
					var sfvw_btnCancelGen = this._btnCancelGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> individualWrapper in sfvw_btnCancelGen.Values)
					{
						itemValues.Add(new { k = "", v=individualWrapper.HasValue ? individualWrapper.Value : string.Empty});
					}
					
					this._btnCancelGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(itemValues);
				}
			
				// Cancel runs the client-side historyGoBack function with no server round trip and
				// no permission check.
				_btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "historyGoBack"
					});	
				

			}
		}
		
		
		/// <summary>elements for the FileExtensionDisplay view
		/// <para>UA: Elementos para la vista FileExtensionDisplay </para>
		/// </summary>
		public override void InitializeElements()
		{

			// Base elements are initialized first, then this screen's form, then the
			// OnAfterInitializeElements hook, so the hook sees the complete tree.
			base.InitializeElements();

		
	
			InitializeMainFormElement();
		
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Initializes a Perspective Sentence Based Placeholder value
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// All three placeholder methods currently return null for every key and read the
			// perspective without using it; they act as override points.
			IValueWrapper<string> result = null;
			var perspective = this.Model.CurrentPerspective;		
			return result;
		}

		/// <summary>
		/// Initializes a Perspective Sentence Based Placeholder help text
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			var perspective = this.Model.CurrentPerspective;		
			return result;
}
		/// <summary>
		/// Initializes a Perspective Sentence Based Placeholder hover help text
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			var perspective = this.Model.CurrentPerspective;		
			return result;
}

		

		///<summary><para>UA: Método que permite limpiar los elementos de la vista overview</para></summary>
		protected virtual void CleanElements()
		{
		
			// Clearing every field lets the next InitializeElements build a fresh tree, since each
			// builder skips fields that are already set.
			_frmMainForm = null;
		
			_frmMainFormTblMainTable = null;
		
			_frmMainFormTblMainTableTrTPBR = null;
		
			_frmMainFormTblMainTableTrTPBRTdTPBC = null;
		
			_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBT = null;
		
			_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1 = null;
		
			_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC1 = null;
		
			_lnkBackToManagementP3Gen = null;
		
			_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC2 = null;
		
			_frmMainFormTblMainTableTrTPBRTdTPBCTblTPBTTrTPBTR1TdTPBTC3 = null;
		
			_btnDeleteGen = null;
		
			_btnEditGen = null;
		
			_frmMainFormTblMainTableTrPTR = null;
		
			_frmMainFormTblMainTableTrPTRTdPTC = null;
		
			_spnFileExtensionDetailGen = null;
		
			_frmMainFormTblMainTableTrMainR1 = null;
		
			_frmMainFormTblMainTableTrMainR1TdMainC1 = null;
		
			_frmMainFormTblMainTableTrMainR1TdMainC1TblMainT = null;
		
			_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 = null;
		
			_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 = null;
		
			_fdsFExtFSP2Gen = null;
		
			_fdsFExtFSP2GenTblFExtT = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR1 = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C1 = null;
		
			_lblNameGen = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR1C2 = null;
		
			_txtNameValueGen = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR1TdFExtTR3C3 = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR2 = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C1 = null;
		
			_lblExtensionGen = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C2 = null;
		
			_txtExtensionValueGen = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR2TdFExtTR2C3 = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR3 = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C1 = null;
		
			_lblIconGen = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C2 = null;
		
			_txtIconValueGen = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR3TdFExtTR3C3 = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR4 = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C1 = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C2 = null;
		
			_rdbgRestrictionP2Gen = null;
		
			_fdsFExtFSP2GenTblFExtTTrFExtTR4TdFExtTR4C3 = null;
		
			_frmMainFormTblMainTableTrMainR2 = null;
		
			_frmMainFormTblMainTableTrMainR2TdMainC2 = null;
		
			_frmMainFormTblMainTableTrMainR2TdMainC2DivButtonLine = null;
		
			_btnDelete1Gen = null;
		
			_btnEdit1Gen = null;
		
			_btnCancelGen = null;
		}

		#endregion

		#endregion

		#region Model Related Methods

		///<summary>Fills the <c>FileExtensionDisplayModel</c> main form model attributes with default values (model is initialized with these values)
		/// <para>UA: Método que llena los atributos del modelo <c>FileExtensionDisplayModel</c> del formulario principal con valores por defecto (el modelo es inicializado con estos valores)</para>
		///</summary>
		protected override void SetModelDefaultValues()
		{

		}

		///<summary><para>UA: Método que inicializa los atributos del modelo <c>FileExtensionDisplayModel</c> mediante el uso de estructuras y políticas</para></summary>
		protected override void InitializeModelAttributes()
		{
		}

		///<summary>Method that fills the model main form with the data
		/// <para>UA: Método que llena el modelo del formulario principal con los datos</para>
		///</summary>
		///<param name="frmData">The contents of the mainForm form</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{

		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		///<summary>Creates the model for the FileExtensionDisplayController
		/// <para>UA: Retorna el objeto modelo para el controlador FileExtensionDisplayController</para>
		///</summary>
		protected override FileExtensionDisplayModel CreateModel()
		{
			// The model is created for the Index init action with the current perspective, which
			// may be null at this point.
			return new FileExtensionDisplayModel(FileExtensionDisplayInitActionEnum.Index, _currentPerspective);
		}
    
		#endregion

		///<summary>
		/// Handles the Index action (GET requests) of FileExtensionDisplayController
		///</summary>
		[HttpGet]
		public ActionResult Index(long? id)
		{
			// The id is kept in a field because it is only read later, when
			// FillInitModelRequestMessage builds the service request during InitModel; a value set
			// after InitModel runs would not reach the service.
			_indexId = id;
			
			// The model is rebuilt and defaulted only when model storage is enabled; otherwise the
			// Model already in place is used as it is, and no current context URL update happens
			// here.
			if (ModelStorageEnabled == true)
			{
                this.BeforeModelInstanciation();
				// When no perspective was resolved the model falls back to
				// FileExtensionMngDocsJSFW, the only perspective for which GetPageId and
				// GetPackageId return an id.
				Model = new FileExtensionDisplayModel(FileExtensionDisplayInitActionEnum.Index, this._currentPerspective.HasValue ? this._currentPerspective.Value : FileExtensionDisplayPerspectiveEnum.Default);
				this.AfterModelInstanciation();
			// Attribute initialization, bound-argument processing and default values run in this
			// order on the fresh model, so defaults can override anything the earlier steps set.
			this.InitializeModelAttributes();
			ProcessIndexBoundArguments();

			this.SetModelDefaultValues();
			
				UpdateCurrentContextUrl();
			}

			
			ActionResult result = new EmptyResult();

			// The credit check comes before any meta action or model load; with too few credits
			// nothing from the service is loaded and the page is rendered from whatever the model
			// holds.
			if (this.HasCreditsToPerformAction("FileExtensionDisplay.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					
					// Credits are charged only after the action and its after-meta-action have
					// completed and the action is reported successful, so a failed load costs
					// nothing.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionDisplay.Index", "FileExtensionDisplay", "CommonLibrary");
					}
				}
				else
				{

					AddExecuteBeforeActionFailedMessage("Index");
					// On an Ajax request a failed check leaves the result as an EmptyResult, and
					// the messages added just above are the only output; a full view is rendered
					// only for ordinary requests.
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
		
		///<summary>
		/// Executes the Index action (GET requests) for the FileExtensionDisplayController
		///</summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();

			// When InitModel has started a redirect, an EmptyResult is returned so that no view is
			// rendered over the redirect.
			if (IsRequestBeingRedirected)
				return new EmptyResult();
			
			// Subclasses can set AvoidInitializingElements to skip building the element tree; the
			// view is then rendered without the elements stored in ViewData.
			if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
					this.InitializeViewActions();
            }

			return View(this.ViewName, Model);
		}

		///<summary>
		/// Processes the argunments bound to the Index action (GET request) of FileExtensionDisplayController
		///</summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		
		}

		///<summary>
		/// Obtains the Actionable Hyperlink of the Index action (GET request) of FileExtensionDisplayController
		///</summary>
		///<returns>A valid actionable hyperlink for the (GET) Index action </returns>
		protected virtual string GetIndexHyperLink()
		{
			var sb = new StringBuilder();
			sb.Append("Documents/FileExtensionDisplay/Index");
			
			// The perspective is always appended, so the link has the form
			// Documents/FileExtensionDisplay/Index?Perspective=FileExtensionMngDocsJSFW.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			

			return sb.ToString();
		}

		///<summary>
		/// <para>UA: Obtains the actionable hyperlink for the retrieved page</para>
		///</summary>
		override protected string GetHyperLink()
		{
			string hyperlink = null;
			// A link is produced only for a model initialized by Index; in every other case the
			// hyperlink is null.
			if (Model != null && Model.InitAction == FileExtensionDisplayInitActionEnum.Index)
			{
				hyperlink = GetIndexHyperLink();
			}
			return hyperlink;
		}

		///<summary>
		/// Returns the page Id for the page in the controller
		///</summary>
		override protected string GetPageId()
		{
			string pageId= null;

			// With a model present, a perspective other than FileExtensionMngDocsJSFW yields a
			// null page id; with no model the id is returned anyway.
			if (Model != null)
			{
				if (Model.CurrentPerspective == FileExtensionDisplayPerspectiveEnum.Default)
				{
					pageId = "77000525";
				}
				
			}
			else 
			{
				pageId = "77000525";
			}
			

			return pageId;
		}

		/// <summary>
		/// Returns the package Id for the page in the controller
		/// </summary>
		override protected string GetPackageId()
		{
			string packageId = null;

			if (Model != null)
			{
				// Unlike GetPageId, a missing model yields a null package id here.
				if (Model.CurrentPerspective == FileExtensionDisplayPerspectiveEnum.Default)
				packageId = "documents.77000525";
			}

			return packageId;
		}
		///<summary>
		/// Handles the Delete action (GET requests) of FileExtensionDisplayController
		///</summary>
		[HttpGet]
		public ActionResult Delete()
		{
			
			
			ActionResult result = new EmptyResult();

			// The same credit and meta-action gating as Index applies; it is keyed on
			// FileExtensionDisplay.Delete, which is also the action the delete buttons check
			// through GetServiceActionConfiguration.
			if (this.HasCreditsToPerformAction("FileExtensionDisplay.Delete"))
			{
				if (this.ExecuteBeforeActionMetaAction("Delete"))
				{
					result = DeleteInternal();
					this.ExecuteAfterActionMetaAction("Delete");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionDisplay.Delete", "FileExtensionDisplay", "CommonLibrary");
					}
				}
				else
				{

					AddExecuteBeforeActionFailedMessage("Delete");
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

		///<summary>
		/// Executes the Delete action for the FileExtensionDisplayController
		///</summary>
		protected virtual ActionResult DeleteInternal()
		{

			{
                // The element tree is rebuilt and the display view is returned, so after a
                // non-Ajax delete the user stays on this screen.
                this.InitializeElements();
					this.InitializeViewActions();
			}

			return View(ViewName, Model);
		}
	
		#region Pre Init Values

		/// <summary>
		/// Initializes the model
		/// </summary>
		protected override void InitModelInternal()
		{

			// Subclasses can set AvoidCallingInitTransaction to skip the service round trip; the
			// model then keeps its defaults and CurrentPageName is left unset.
			if (!AvoidCallingInitTransaction)
			{
				InitFileExtensionDisplayModelResponseMessage resp;

				// The service client is created and disposed within this block, so each model load
				// opens its own client and the response is read only after the client is disposed.
				using (var servClient = new DocumentsServiceClient())
				{
					var req = new InitFileExtensionDisplayModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = servClient.InitFileExtensionDisplayModel(req);
				}

				// The model is filled before the page name is set, so a failing service call
				// throws before any model state changes.
				FillModel(resp);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "FileExtensionDisplay"));

			}
		}

		/// <summary>
		/// Fills the FileExtensionDisplayModel with the data received from the InitFileExtensionDisplayModelResponseMessage
		/// </summary>
		/// <param name="resp">The response object to fill the model</param>
		protected virtual void FillModel(InitFileExtensionDisplayModelResponseMessage resp)
		{

        	// When the service returns no file extension, the model keeps its default value. The
        	// element builders still read FileExtensionToDisplay.Value directly.
        	if (resp.FileExtensionToDisplay != null)
			{
				Model.FileExtensionToDisplay.Value = DocumentsModelsAdapter.Transform(Model.FileExtensionToDisplay.Value, resp.FileExtensionToDisplay);
				// OriginalValue is set to the same transformed value, so a later comparison of
				// Value with OriginalValue starts with no differences.
				Model.FileExtensionToDisplay.OriginalValue = Model.FileExtensionToDisplay.Value;
			}
            



			OnAfterFillModel();
		}

		/// <summary>
		/// Fills the InitFileExtensionDisplayModelRequestMessage with the data needed to call the service to obtain a FileExtensionDisplayModel
		/// </summary>
		/// <param name="req">The request object to fill the model</param>
		protected virtual void FillInitModelRequestMessage(InitFileExtensionDisplayModelRequestMessage req)
		{
				
			// The id is sent only for the Index init action; for any other init action the request
			// carries only the user context.
			if (Model.InitAction == FileExtensionDisplayInitActionEnum.Index)
			{
				req.Id = _indexId;
					
				req.ControllerInitActionName = FileExtensionDisplayInitActionEnum.Index.ToString();
			}
		}        
		
		#endregion
	}
}
