/*
 * Builds the element tree for a file upload page and exposes the screen's identity (area,
 * controller, view and screen code) to its base controller. InitializeMainFormElement is the entry
 * point: it builds the root form, which builds the main table and a blacklist element, and each
 * row and cell builds its own children in turn. Every Initialize method creates its element only
 * while the backing field is null. It sets ParentElement from the parent's field, so parents must
 * be built before their children. The finished form is stored in ViewData under "frmMainForm".
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using IIS = System.Web.Configuration;

	public abstract partial class DocumentOldAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentOldAlternateUploadModel>
	{
		#region SCREEN CODE
		/// <summary>
		/// The area, controller and view names are each returned by the matching override below, so
		/// changing one of these constants renames what the base controller reports.
		/// </summary>
		private const string AREA_NAME = "Documents";

		private const string CONTROLLER_NAME = "DocumentOldAlternateUpload";
		private const string VIEW_NAME = "DocumentOldAlternateUpload";

		private DocumentOldAlternateUploadPerspectiveEnum? _currentPerspective;

		public override string ReleaseName => "CommonLibrary";

		public override string AreaName => AREA_NAME;

		public override string ControllerName => CONTROLLER_NAME;

		public override string ViewName => VIEW_NAME;

		/// <summary>
		/// Used as the prefix of the span resource key built in InitializePageTitleElement, which
		/// is this code plus "." plus the span's Id.
		/// </summary>
		public override string ScreenCode => "CommonLibrary.Documents.DocumentOldAlternateUpload";

		#endregion SCREEN CODE

		/// <summary>
		/// Each field holds one element of the view tree and stays null until its Initialize method
		/// runs. The null checks in those methods rely on this. Names follow the element Id path;
		/// for example, _frmMainFormTblMainTableTrPTR has Id "frmMainForm_tblMainTable_trPTR".
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;
		protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewTableRow _trMsgR;
		protected MVCViewTableCell _trMsgRTdMsgC;
		protected MVCViewImage _imgIcon;
		protected MVCViewSpan _spnMessageA;
		protected MVCViewSpan _spnMessageB;
		protected MVCViewLink _lnkAlternateUpdloadEnd;
		protected MVCViewSpan _spnMessageC;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMRSP1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMRSP1TdMRSP1;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainR;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainC;
		protected MVCViewTable _frmMainFormTblMainTableTrMainRTdMainCTblContentT;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;
		protected MVCViewFieldSet _fdsFIFSP2Gen;
		protected MVCViewTable _fdsFIFSP2GenTblFIT;
		protected MVCViewTableRow _fdsFIFSP2GenTblFITTrFIR1;
		protected MVCViewTableCell _fdsFIFSP2GenTblFITTrFIR1TdFIC1;
		protected MVCViewLabel _lblFileDescriptionLabel;
		protected MVCViewTableCell _fdsFIFSP2GenTblFITTrFIR1TdFIC2;
		protected MVCViewTextBox _txtFileDescription;
		protected MVCViewTableCell _fdsFIFSP2GenTblFITTrFIR1TdFIC3;
		protected MVCViewTableRow _fdsFIFSP2GenTblFITTrFIR2;
		protected MVCViewTableCell _fdsFIFSP2GenTblFITTrFIR2TdFIC4;
		protected MVCViewLabel _lblMasterFileText;
		protected MVCViewTableCell _fdsFIFSP2GenTblFITTrFIR2TdFIC5;
		protected MVCViewFile _flMasterFile;
		protected MVCViewTableCell _fdsFIFSP2GenTblFITTrFIR2TdFIC6;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;
		protected MVCViewFieldSet _fdsESIFSP2Gen;
		protected MVCViewTable _fdsESIFSP2GenTblESIT;
		protected MVCViewTableRow _fdsESIFSP2GenTblESITTrESIR1;
		protected MVCViewTableCell _fdsESIFSP2GenTblESITTrESIR1TdESIC1;
		protected MVCViewCheckBox _chkHasSignature;
		protected MVCViewTableCell _fdsESIFSP2GenTblESITTrESIR1TdESIC2;
		protected MVCViewLabel _lblHasSignatureText;
		protected MVCViewTableCell _fdsESIFSP2GenTblESITTrESIR1TdESIC3;
		protected MVCViewTableRow _trSignatureEmbebbedRow;
		protected MVCViewTableCell _trSignatureEmbebbedRowTdESIC4;
		protected MVCViewCheckBox _chkSignatureEmbebbed;
		protected MVCViewTableCell _trSignatureEmbebbedRowTdESIC5;
		protected MVCViewLabel _lblSignatureEmbebbedText;
		protected MVCViewTableCell _trSignatureEmbebbedRowTdESIC6;
		protected MVCViewTableRow _trSignatureFileRow;
		protected MVCViewTableCell _trSignatureFileRowTdESIC7;
		protected MVCViewLabel _lblSignatureFileText;
		protected MVCViewTableCell _tdSignatureFilePlacer;
		protected MVCViewFile _flSignatureFile;
		protected MVCViewTableCell _trSignatureFileRowTdESIC9;
		protected MVCViewTableRow _frmMainFormTblMainTableTrUPLButtonLine;
		protected MVCViewTableCell _frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnUpload;
		protected MVCViewTableRow _frmMainFormTblMainTableTrFER1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrFER1TdFEC1;
		protected MVCViewSpan _spnForSecurityReasonsNotAllFilesEGen;
		protected MVCViewLink _lnkFELP3Gen;
		protected MVCViewTableRow _frmMainFormTblMainTableTrSCPR2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrSCPR2TdSPCC2;
		protected MVCViewTableRow _frmMainFormTblMainTableTrFER2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrFER2TdFEC3;
		protected MVCViewSpan _spnFileUploadBestPracticesGen;
		protected MVCViewTableRow _frmMainFormTblMainTableTrFER3;
		protected MVCViewTableCell _tdBPracticesList;
		#region Properties
		/// <summary>
		/// The Index* properties are plain holders with no validation. They stay null until
		/// assigned and are not read anywhere in this file.
		/// </summary>
		private string _indexStorageType;

		public string IndexStorageType
		{
			get { return _indexStorageType; }
			set { _indexStorageType = value; }
		}

		private bool? _indexSaveToCompanyDocs;

		public bool? IndexSaveToCompanyDocs
		{
			get { return _indexSaveToCompanyDocs; }
			set { _indexSaveToCompanyDocs = value; }
		}

		private string[] _indexCustomOwnerCodes;

		/// <summary>
		/// The getter returns the stored array itself, not a copy, so a caller that changes its
		/// elements changes the value this controller holds.
		/// </summary>
		public string[] IndexCustomOwnerCodes
		{
			get { return _indexCustomOwnerCodes; }
			set { _indexCustomOwnerCodes = value; }
		}

		private string[] _indexCustomOwnerTypes;

		public string[] IndexCustomOwnerTypes
		{
			get { return _indexCustomOwnerTypes; }
			set { _indexCustomOwnerTypes = value; }
		}

		#endregion Properties

		/// <summary>
		/// This list is created on first request and then kept for the lifetime of the controller
		/// instance.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Method that adds screencodes to the list that will be checked when trying to determine the last node of the breadcrumbs.
		/// </summary>
		/// <returns>Returns the list containing screencodes</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created lazily and the same instance is returned every time, so screen
			// codes a caller adds remain visible to later calls. Before anything is added, the
			// list is empty rather than null.
			if (availableScreenCodes == null)
				availableScreenCodes = new List<string>();

			return availableScreenCodes;
		}

		/// <summary>
		/// Disables all access validations for this controller.
		/// </summary>
		/// <returns>returns true if access to this controller has no validation</returns>
		protected override bool DisableAccessValidation()
		{
			return true;
		}

		#region FrmMainForm
		/// <summary>
		/// This is the root of the build. Calling it more than once is harmless, because the whole
		/// block is skipped once _frmMainForm exists.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{

				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = @"frmMainForm"
				};

				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblMainTable

				// The form must be assigned before this call, because the table initializer reads
				// _frmMainForm for its ParentElement. If the table were built first by a direct
				// call, it would keep a null parent: the null guard stops it from being rebuilt
				// here.
				InitializeMainFormMainTableElement();

				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);

				#endregion frmMainForm_tblMainTable
				#region divBlacklist

				InitializeBlacklistElement();

				_frmMainForm.ChildElements.Add(_divBlacklist);

				#endregion divBlacklist

				// ViewData is written only inside the null guard, so only the call that actually
				// creates the form stores it.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		#region frmMainForm_tblMainTable
		/// <summary>
		/// The rows are added in a fixed sequence: page title, message, MRSP1, main content, upload
		/// buttons, FER1, SCPR2, FER2, FER3. The sequence of Add calls decides their position in
		/// ChildElements. Each row initializer runs before its Add, so a row built earlier by a
		/// direct call is still attached here.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (_frmMainFormTblMainTable == null)
			{

				_frmMainFormTblMainTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable",
					CssClass = @"FormContainer",
					ParentElement = _frmMainForm
				};

				// The collection is created before any child initializer runs, so each Add below
				// has a target.
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region frmMainForm_tblMainTable_trPTR

				InitializeMainFormMainTablePTRElement();

				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);

				#endregion frmMainForm_tblMainTable_trPTR
				#region trMsgR

				InitializeMsgRElement();

				_frmMainFormTblMainTable.ChildElements.Add(_trMsgR);

				#endregion trMsgR
				#region frmMainForm_tblMainTable_trMRSP1

				InitializeMainFormMainTableMRSP1Element();

				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMRSP1);

				#endregion frmMainForm_tblMainTable_trMRSP1
				#region frmMainForm_tblMainTable_trMainR

				InitializeMainFormMainTableMainRElement();

				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR);

				#endregion frmMainForm_tblMainTable_trMainR
				#region frmMainForm_tblMainTable_trUPLButtonLine

				InitializeMainFormMainTableUPLButtonLineElement();

				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrUPLButtonLine);

				#endregion frmMainForm_tblMainTable_trUPLButtonLine
				#region frmMainForm_tblMainTable_trFER1

				InitializeMainFormMainTableFER1Element();

				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFER1);

				#endregion frmMainForm_tblMainTable_trFER1
				#region frmMainForm_tblMainTable_trSCPR2

				InitializeMainFormMainTableSCPR2Element();

				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrSCPR2);

				#endregion frmMainForm_tblMainTable_trSCPR2
				#region frmMainForm_tblMainTable_trFER2

				InitializeMainFormMainTableFER2Element();

				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFER2);

				#endregion frmMainForm_tblMainTable_trFER2
				#region frmMainForm_tblMainTable_trFER3

				InitializeMainFormMainTableFER3Element();

				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFER3);

				#endregion frmMainForm_tblMainTable_trFER3
			}
		}
		#region frmMainForm_tblMainTable_trPTR
		public virtual void InitializeMainFormMainTablePTRElement()
		{
			if (_frmMainFormTblMainTableTrPTR == null)
			{

				_frmMainFormTblMainTableTrPTR = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trPTR",
					ParentElement = _frmMainFormTblMainTable
				};

				// Table rows keep their children in Cells, not ChildElements, so cells must be
				// added here rather than through a child-element collection.
				_frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();
				#region frmMainForm_tblMainTable_trPTR_tdPTC

				InitializeMainFormMainTablePTRPTCElement();

				_frmMainFormTblMainTableTrPTR.Cells.Add(_frmMainFormTblMainTableTrPTRTdPTC);

				#endregion frmMainForm_tblMainTable_trPTR_tdPTC
			}
		}
		#region frmMainForm_tblMainTable_trPTR_tdPTC
		public virtual void InitializeMainFormMainTablePTRPTCElement()
		{
			if (_frmMainFormTblMainTableTrPTRTdPTC == null)
			{

				// The title cell spans 3 columns, matching the three-cell rows used elsewhere in
				// the form's field tables.
				_frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trPTR_tdPTC",
					CssClass = @"PageTitle",
					ParentElement = _frmMainFormTblMainTableTrPTR,
					ColumnSpan = new IntValueWrapper(3)
				};

				_frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region spnPageTitle

				InitializePageTitleElement();

				_frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(_spnPageTitle);

				#endregion spnPageTitle

				_frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
			}
		}
		#region spnPageTitle
		public virtual void InitializePageTitleElement()
		{
			if (_spnPageTitle == null)
			{
				// One wrapper instance is assigned to HelpText, Title and Text, so all three show
				// the same caption "File Upload (Alternative Path)".
				IValueWrapper<String> __valueWrapper = ((IValueWrapper<String>)(new StringValueWrapper("File Upload (Alternative Path)")));
				// The first constructor argument is the screen code followed by ".spnPageTitle".
				// Other elements on this screen pass null here.
				_spnPageTitle = new MVCViewSpan(@"CommonLibrary.Documents.DocumentOldAlternateUpload.spnPageTitle")
				{
					Controller = this,
					Id = @"spnPageTitle",
					CssClass = @"FenlalioSpan",
					ParentElement = _frmMainFormTblMainTableTrPTRTdPTC,
					HelpText = __valueWrapper,
					Title = __valueWrapper,
					Text = __valueWrapper
				};

				System.Collections.Generic.List<object> __jsonSentenceValues;
				StringFormatValueWrapper __sentenceValue;
				// This block runs only when Text is a StringFormatValueWrapper. It serializes each
				// inner value into the data-sentencevalues HTML attribute, and a value with
				// HasValue false becomes an empty string. Example: inner values "A" and an unset
				// wrapper produce [{ObjectsTranslations:"", WrapperValue:"A"},
				// {ObjectsTranslations:"", WrapperValue:""}].
				if (_spnPageTitle.Text is StringFormatValueWrapper)
				{
					__jsonSentenceValues = new System.Collections.Generic.List<object>();
					__sentenceValue = (_spnPageTitle.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<String> __wrapper in __sentenceValue.Values)
						__jsonSentenceValues.Add(new { ObjectsTranslations = string.Empty, WrapperValue = (__wrapper.HasValue ? __wrapper.Value : string.Empty) });

					_spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__jsonSentenceValues);
				}
			}
		}
		#endregion spnPageTitle
		#endregion frmMainForm_tblMainTable_trPTR_tdPTC
		#endregion frmMainForm_tblMainTable_trPTR
		#region trMsgR
		/// <summary>
		/// This builds the message row beneath the title. Its single cell is filled by
		/// InitializeMsgRMsgCElement, and _frmMainFormTblMainTable must already exist to serve as
		/// its parent.
		/// </summary>
		public virtual void InitializeMsgRElement()
		{
			if (_trMsgR == null)
			{

				_trMsgR = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trMsgR",
					ParentElement = _frmMainFormTblMainTable
				};

				_trMsgR.Cells = new MVCViewTableCellCollection();
				#region trMsgR_tdMsgC

				// The cell initializer reads _trMsgR as its parent, so the row must be assigned
				// above before this call.
				InitializeMsgRMsgCElement();

				_trMsgR.Cells.Add(_trMsgRTdMsgC);

				#endregion trMsgR_tdMsgC
			}
		}
		#region trMsgR_tdMsgC
		/// <summary>
		/// The cell's children are added in sequence: icon, message A, message B, the
		/// _lnkAlternateUpdloadEnd link, then message C. This places the link between the second
		/// and third message spans.
		/// </summary>
		public virtual void InitializeMsgRMsgCElement()
		{
			if (_trMsgRTdMsgC == null)
			{

				_trMsgRTdMsgC = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trMsgR_tdMsgC",
					ParentElement = _trMsgR
				};

				// The child collection is created before any Add, so the five initializers below
				// can attach their elements in order.
				_trMsgRTdMsgC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region icon

				InitializeIconElement();

				_trMsgRTdMsgC.ChildElements.Add(_imgIcon);

				#endregion icon
				#region messageA

				InitializeMessageAElement();

				_trMsgRTdMsgC.ChildElements.Add(_spnMessageA);

				#endregion messageA
				#region messageB

				InitializeMessageBElement();

				_trMsgRTdMsgC.ChildElements.Add(_spnMessageB);

				#endregion messageB
				#region alternateUpdloadEnd

				InitializeAlternateUpdloadEndElement();

				_trMsgRTdMsgC.ChildElements.Add(_lnkAlternateUpdloadEnd);

				#endregion alternateUpdloadEnd
				#region messageC

				InitializeMessageCElement();

				_trMsgRTdMsgC.ChildElements.Add(_spnMessageC);

				#endregion messageC
			}
		}
		#endregion trMsgR_tdMsgC
		#endregion trMsgR
		#endregion frmMainForm_tblMainTable
		#endregion FrmMainForm
	}
}
