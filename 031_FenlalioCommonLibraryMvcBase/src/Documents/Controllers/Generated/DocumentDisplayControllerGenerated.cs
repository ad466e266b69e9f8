using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using log4net;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Automatically generated DocumentDisplay controller base.
	/// </summary>
	public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
	{
		#region Consts

        /// <summary>
        /// Area part of the navigation path.
        /// </summary>
        private const string AREA_NAME = "Documents";

        /// <summary>
        /// Controller part of the navigation path.
        /// </summary>
        private const string CONTROLLER_NAME = "DocumentDisplay";

        /// <summary>
        /// Current view.
        /// </summary>
        private const string VIEW_NAME = "DocumentDisplay";

		#endregion Consts

		#region Enums

		/// <summary>
        /// Current documentdisplay perspective (data context provided by the controller).
        /// </summary>
        private DocumentDisplayPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Current documentdisplay action (determines the behaviour of the documentdisplay).
        /// </summary>
        private DocumentDisplayInitActionEnum? _currentInitAction;
		
		#endregion Enums

		#region ControlsFields

        /// <summary>
        /// Controlfield holding the element _frmMainForm.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTable.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// Controlfield holding the element _trMTR1.
        /// </summary>
        protected MVCViewTableRow _trMTR1;

        /// <summary>
        /// Controlfield holding the element _tdMTC1.
        /// </summary>
        protected MVCViewTableCell _tdMTC1;

        /// <summary>
        /// Controlfield holding the element _tdMTC1TbToolBar.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tdMTC1TbToolBar;

        /// <summary>
        /// Controlfield holding the element _btnDeleteDocument.
        /// </summary>
        protected MVCViewButton _btnDeleteDocument;

        /// <summary>
        /// Controlfield holding the element _tdMTC1TbToolBarBtnDownloadDocument.
        /// </summary>
        protected MVCViewButton _tdMTC1TbToolBarBtnDownloadDocument;

        /// <summary>
        /// Controlfield holding the element _btnEditDocument.
        /// </summary>
        protected MVCViewButton _btnEditDocument;

        /// <summary>
        /// Controlfield holding the element _tdMTC1TbToolBarBtnClosePopUp.
        /// </summary>
        protected MVCViewButton _tdMTC1TbToolBarBtnClosePopUp;

        /// <summary>
        /// Controlfield holding the element _tdMTC1TbToolBarLnkBack.
        /// </summary>
        protected MVCViewLink _tdMTC1TbToolBarLnkBack;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR2.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR2;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR2TdMTC2.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR2TdMTC2;

        /// <summary>
        /// Controlfield holding the element _spnDocumentEditP2Gen.
        /// </summary>
        protected MVCViewPageTitle _spnDocumentEditP2Gen;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR3.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR3;

        /// <summary>
        /// Controlfield holding the element _tdMTC3.
        /// </summary>
        protected MVCViewTableCell _tdMTC3;

        /// <summary>
        /// Controlfield holding the element _tblContentTable.
        /// </summary>
        protected MVCViewTable _tblContentTable;

        /// <summary>
        /// Controlfield holding the element _trCTR1.
        /// </summary>
        protected MVCViewTableRow _trCTR1;


        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSet.
        /// </summary>
        protected MVCViewFieldSet _tdCTC1FdsDocumentIdentificationFieldSet;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.
        /// </summary>
        protected MVCViewTable _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblFileIDLabel.
        /// </summary>
        protected MVCViewLabel _lblFileIDLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtFileID.
        /// </summary>
        protected MVCViewTextBox _txtFileID;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblKeyLocationLabel.
        /// </summary>
        protected MVCViewLabel _lblKeyLocationLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtKeyLocation.
        /// </summary>
        protected MVCViewTextBox _txtKeyLocation;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSet.
        /// </summary>
        protected MVCViewFieldSet _tdCTC1FdsDocumentInformationFieldSet;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable.
        /// </summary>
        protected MVCViewTable _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblDCLabel.
        /// </summary>
        protected MVCViewLabel _lblDCLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtDC.
        /// </summary>
        protected MVCViewTextBox _txtDC;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblDescriptionLabel.
        /// </summary>
        protected MVCViewLabel _lblDescriptionLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtDescription.
        /// </summary>
        protected MVCViewTextBox _txtDescription;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblTypeLabel.
        /// </summary>
        protected MVCViewLabel _lblTypeLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtType.
        /// </summary>
        protected MVCViewTextBox _txtType;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblNameLabel.
        /// </summary>
        protected MVCViewLabel _lblNameLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtName.
        /// </summary>
        protected MVCViewTextBox _txtName;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblSizeLabel.
        /// </summary>
        protected MVCViewLabel _lblSizeLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtSize.
        /// </summary>
        protected MVCViewTextBox _txtSize;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblStatusLabel.
        /// </summary>
        protected MVCViewLabel _lblStatusLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtStatus.
        /// </summary>
        protected MVCViewTextBox _txtStatus;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblUploadedByLabel.
        /// </summary>
        protected MVCViewLabel _lblUploadedByLabel;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2;

        /// <summary>
        /// Controlfield holding the element _txtUploadedBy.
        /// </summary>
        protected MVCViewTextBox _txtUploadedBy;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell3.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell3;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1;

        /// <summary>
        /// Controlfield holding the element _lblUploadDateLabel.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _dtmbUploadDate.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell3.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentSignatureFieldSet.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _divDocumentSignatureMax.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tblDST.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _trDSTRNS.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdDSTCNS.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _imgImageIsSigned.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdDSTCNSLitSpacer1.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _lblImageIsSignedText.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _trDSTRES.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdDSTCES.
        /// </summary>
        protected MVCViewTableCell _tdDSTCES;

        /// <summary>
        /// Controlfield holding the element _imgHasEmbeded.
        /// </summary>
        protected MVCViewImage _imgHasEmbeded;

        /// <summary>
        /// Controlfield holding the element _tdDSTCESLitSpacer2.
        /// </summary>
        protected MVCViewLiteral _tdDSTCESLitSpacer2;

        /// <summary>
        /// Controlfield holding the element _lblHasEmbededText.
        /// </summary>
        protected MVCViewLabel _lblHasEmbededText;

        /// <summary>
        /// Controlfield holding the element _tblDSTTrSGR.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tblDSTTrSGRTdSGC.
        /// </summary>
        protected MVCViewTableCell _tblDSTTrSGRTdSGC;

        /// <summary>
        /// Controlfield holding the element _grdSignaturesGrid.
        /// </summary>
        protected MVCViewGrid _grdSignaturesGrid;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentUsageFieldSet.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTable.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocumentUsageFieldSetTblDocumentUsageTableTrRow0TdCell1.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _divDocumentUsageMax.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _grdDocumentUsageGrid.
        /// </summary>

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocAccessSettingsFieldSet.
        /// </summary>
        protected MVCViewFieldSet _tdCTC1FdsDocAccessSettingsFieldSet;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.
        /// </summary>
        protected MVCViewTable _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1;

        /// <summary>
        /// Controlfield holding the element _divDivLabelAllUsersHaveAccess.
        /// </summary>
        protected MVCViewDiv _divDivLabelAllUsersHaveAccess;

        /// <summary>
        /// Controlfield holding the element _lblLabelAllUsersHaveAccess.
        /// </summary>
        protected MVCViewLabel _lblLabelAllUsersHaveAccess;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1;

        /// <summary>
        /// Controlfield holding the element _divDivRadioAllUsersHaveAccess.
        /// </summary>
        protected MVCViewDiv _divDivRadioAllUsersHaveAccess;

        /// <summary>
        /// Controlfield holding the element _rdbgRadioAllUsersHaveAccess.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRadioAllUsersHaveAccess;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2.
        /// </summary>
        protected MVCViewTableRow _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2;

        /// <summary>
        /// Controlfield holding the element _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1.
        /// </summary>
        protected MVCViewTableCell _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1;

        /// <summary>
        /// Controlfield holding the element _divDivUsersAccessString.
        /// </summary>
        protected MVCViewDiv _divDivUsersAccessString;

        /// <summary>
        /// Controlfield holding the element _lblLabelUsersAccessString.
        /// </summary>
        protected MVCViewLabel _lblLabelUsersAccessString;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR4.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR4;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR4TdMTC4.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR4TdMTC4;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument.
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument.
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp;

        /// <summary>
        /// Controlfield holding the element _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.
        /// </summary>
        protected MVCViewLink _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack;

		#endregion ControlsFields

		#region Fields

        /// <summary>
        /// Index fields hold the values passed in when the screen opens. Detail fields hold the
        /// matching values for the detail request. Both sets are nullable, so "not supplied" can be
        /// told apart from false or zero.
        /// </summary>
        private long? _indexId;
        private bool? _indexInCommunity;
        private bool? _indexShowEdit;
        private bool? _indexShowDownloadDocument;
        private string _indexProcessCodeBuyer;
        private string _indexProcessCodeSupplier;
        private string _indexParentUniqueIdentifier;
        private bool? _indexCheckTimestampBalance;
        private string _indexMarket;
        private string _detailParentUniqueIdentifier;
        private bool? _detailCheckTimestampBalance;
        private string _detailMarket;

        /// <summary>
        /// Cached list of screen codes available for the breadcrumb.
        /// </summary>
        private List<string> availableScreenCodes;

		#endregion Fields

		#region Properties

        /// <summary>
        /// Returns the provided release name.
        /// </summary>
        public override string ReleaseName
		{
			// These fixed strings identify the screen to the base class. Changing any of them
			// changes how the page is found and routed.
			get { return "CommonLibrary"; }
		}

        /// <summary>
        /// Returns the provided area name.
        /// </summary>
        public override string AreaName
		{
			get { return AREA_NAME; }
		}

        /// <summary>
        /// Returns the provided controller name.
        /// </summary>
        public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

        /// <summary>
        /// Returns the provided view name.
        /// </summary>
        public override string ViewName
		{
			get { return VIEW_NAME; }
		}

        /// <summary>
        /// Returns the provided screencode value.
        /// </summary>
        public override string ScreenCode
		{
			// The screen code is made up of the release, area and controller names, joined with
			// dots.
			get { return "CommonLibrary.Documents.DocumentDisplay"; }
		}

        /// <summary>
        /// Gets and sets the value of the IndexId property.
        /// </summary>
        public long? IndexId
		{
			// This property is a plain pass-through. Null means no identifier was given.
			get { return this._indexId; }
			set { this._indexId = value; }
		}

        /// <summary>
        /// Gets and sets the value of the IndexInCommunity property.
        /// </summary>
        public bool? IndexInCommunity
		{
			// This property is a plain pass-through. Null stays distinct from false.
			get { return this._indexInCommunity; }
			set { this._indexInCommunity = value; }
		}

        /// <summary>
        /// Gets and sets the value of the IndexShowEdit property.
        /// </summary>
        public bool? IndexShowEdit
		{
			// This property is a plain pass-through. Null means the caller gave no choice about
			// showing edit.
			get { return this._indexShowEdit; }
			set { this._indexShowEdit = value; }
		}

        /// <summary>
        /// Gets and sets the value of the IndexShowDownloadDocument property.
        /// </summary>
        public bool? IndexShowDownloadDocument
		{
			// This property is a plain pass-through. Null means unspecified.
			get { return this._indexShowDownloadDocument; }
			set { this._indexShowDownloadDocument = value; }
		}

        /// <summary>
        /// Gets and sets the value of the IndexProcessCodeBuyer property.
        /// </summary>
        public string IndexProcessCodeBuyer
		{
			// This property is a plain pass-through. It may be null or empty.
			get { return this._indexProcessCodeBuyer; }
			set { this._indexProcessCodeBuyer = value; }
		}

        /// <summary>
        /// Gets and sets the value of the IndexProcessCodeSupplier property.
        /// </summary>
        public string IndexProcessCodeSupplier
		{
			// This property is a plain pass-through. It may be null or empty.
			get { return this._indexProcessCodeSupplier; }
			set { this._indexProcessCodeSupplier = value; }
		}

		#endregion Properties

		#region Methods

        /// <summary>
        /// Returns the selected item of the toolbar; none by default.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // Returning null means no toolbar item is marked selected. Derived classes override
            // this to highlight one.
            return null;
        }

        /// <summary>
        /// This method provides list of all available BreadCrumbs.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			// The list is created lazily and then cached. Every call returns the same instance, so
			// items added by a caller stay for the controller's lifetime. An empty list is
			// returned until someone fills it.
			if (this.availableScreenCodes == null)
				this.availableScreenCodes = new List<string>();
			return this.availableScreenCodes;
        }

        /// <summary>
        /// This method disables access validation on the view page.
        /// </summary>
	    protected override bool DisableAccessValidation()
	    {
	        // Access validation is switched off for every request to this screen, so the base
	        // class check does not run here. Any rule about who may view a document has to be
	        // enforced by the caller or by the data this controller loads, not by this page.
	        return true;
        }

        /// <summary>
        /// Initializes the element with the corresponding ID. 
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Each element is built only once per controller instance. Repeated calls leave the
            // existing tree and the ViewData entry untouched. Assigning the field somewhere else
            // first stops this whole subtree from being built.
            if(this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller                  = this,
                    Id                          = "frmMainForm",
                };
                // The child collection is created before any nested initializer runs, because
                // those initializers add their elements to it.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The main table must be built before it is added. The add below reads the
                // _frmMainFormTblMainTable field, which stays null until this call assigns it. The
                // table's ParentElement is read from _frmMainForm, which has already been set at
                // this point.
                InitializeMainFormMainTableElement();

                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);

                // The form is published to the view under the same key as its Id. The view finds
                // the root of the layout tree through this ViewData entry, so the key and the Id
                // must stay in step.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the element with the corresponding ID. 
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // Like the form, the table is built only when its field is still null. If a derived
            // class or an earlier call has already set it, its rows are not rebuilt.
            if(this._frmMainFormTblMainTable == null)
            {
                // ParentElement points back at the form, so the form has to exist when this runs.
                // Called on its own before InitializeMainFormElement, the parent is null.
                this._frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller                  = this,
                    Id                          = "frmMainForm_tblMainTable",
                    CssClass                    = "FormContainer",
                    ParentElement               = this._frmMainForm,
                };
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The four rows are added in order: toolbar, title, content, bottom toolbar. Their
                // order in ChildElements is the order they take in the layout, so swapping these
                // calls reorders the page.
                InitializeMTR1Element();

                // The row is added right after its initializer has filled the field. If a derived
                // override of the initializer leaves the field null, a null entry is added to the
                // collection.
                this._frmMainFormTblMainTable.ChildElements.Add(this._trMTR1);

                // Each row's initializer runs before its row is added, for the same reason as
                // above: the field is read only after the call has assigned it.
                InitializeMainFormMainTableMTR2Element();

                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMTR2);

                InitializeMainFormMainTableMTR3Element();

                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMTR3);

                InitializeMainFormMainTableMTR4Element();

                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMTR4);
            }
        }

        /// <summary>
        /// Initializes the element with the corresponding ID. 
        /// </summary>
        public virtual void InitializeMTR1Element()
        {
            // The first row is guarded against being built twice, like every element in the tree.
            if(this._trMTR1 == null)
            {
                // ParentElement is read from the main table field, which is already assigned when
                // this is reached through InitializeMainFormMainTableElement.
                this._trMTR1 = new MVCViewTableRow()
                {
                    Controller                  = this,
                    Id                          = "trMTR1",
                    ParentElement               = this._frmMainFormTblMainTable,
                };
                // Rows hold cells in Cells instead of ChildElements. The collection must exist
                // before the cell initializer adds to it.
                this._trMTR1.Cells = new MVCViewTableCellCollection();

                // The cell field is filled by this call, and the Add below depends on that having
                // happened.
                InitializeMTC1Element();

                this._trMTR1.Cells.Add(this._tdMTC1);
            }
        }

		#endregion Methods
	}
}
