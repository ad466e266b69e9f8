using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
//// AUTO GENERATED - Do not edit

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentEditControllerGenerated: AlneDexMVCControllerBase<DocumentEditModel>
	{
		private const string AREA_NAME = "Documents";
		private const string CONTROLLER_NAME = "DocumentEdit";
		private const string VIEW_NAME = "DocumentEdit";
		
		// View Elements
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _trMTR1;
		protected MVCViewTableCell _tdMTC1;
		//// Top toolbar
		protected MVCViewToolBarWidget<ToolBarEnum> _tdMTC1TbToolBar;
		protected MVCViewButton _btnDeleteDocument;
		protected MVCViewButton _tdMTC1TbToolBarBtnDownloadDocument;
		protected MVCViewButton _btnSaveDocument;
		protected MVCViewButton _tdMTC1TbToolBarBtnClosePopUp;
		protected MVCViewLink _tdMTC1TbToolBarLnkBack;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrMTR2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMTR2TdMTC2;
		protected MVCViewPageTitle _spnDocumentEditP2Gen;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMTR3;
		protected MVCViewTableCell _tdMTC3;
		protected MVCViewTable _tblContentTable;
		protected MVCViewTableRow _trCTR1;
		protected MVCViewFieldSet _tdCTC1FdsDocumentInformationFieldSet;
		protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1;
		protected MVCViewLabel _lblDocClassifLookupLabel;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2;
		protected MVCViewLookup _lkpDocClassifLookup;
		protected MVCViewHidden _hdnDocClassifLookupHidden;
		protected MVCViewTextBox _txtDocClassifLookupText;
		protected MVCViewButton _btnDocClassifLookupButton;
		protected MVCViewSpan spnDocClassifSpan;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3;
		protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1;
		protected MVCViewLabel _lblDescriptionLabel;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2;
		protected MVCViewTextBox _txtDescription;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3;
		protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1;
		protected MVCViewLabel _lblTypeLabel;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2;
		protected MVCViewTextBox _txtType;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3;
		protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1;
		protected MVCViewLabel _lblNameLabel;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2;
		protected MVCViewTextBox _txtName;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3;
		protected MVCViewTextBox _txtUploadedBy;
		protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1;
		protected MVCViewLabel _lblUploadDateLabel;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2;
		protected MVCViewDateTimeBox _dtmbUploadDate;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell3;
		protected MVCViewFieldSet _tdCTC1FdsDocumentSignatureFieldSet;
		protected MVCViewTableRow _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0;
		protected MVCViewTableCell _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1;
		protected MVCViewDiv _divDocumentSignatureMax;
		protected MVCViewTable _tblDST;
		protected MVCViewTableRow _trDSTRNS;
		protected MVCViewTableCell _tdDSTCNS;
		protected MVCViewImage _imgImageIsSigned;
		protected MVCViewLiteral _tdDSTCNSLitSpacer1;
		protected MVCViewLabel _lblImageIsSignedText;
		protected MVCViewTableRow _trDSTRES;
		protected MVCViewTableCell _tdDSTCES;
		protected MVCViewImage _imgHasEmbeded;
		protected MVCViewLiteral _tdDSTCESLitSpacer2;
		protected MVCViewLabel _lblHasEmbededText;
		protected MVCViewTableRow _trSelectCertificateRow;
		protected MVCViewTableCell _tdSCC;
		protected MVCViewFieldSet _tdSCCFdsSCCSWFieldSet;
		protected MVCViewTable _tdSCCFdsSCCSWFieldSetTblSCCSWTable;
		protected MVCViewTableRow _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0;
		protected MVCViewTableCell _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1;
		protected MVCViewDiv _divSCCSWD;
		protected MVCViewSignature _sigSelectCertificate;
		protected MVCViewTableRow _trProgressBarRow;
		protected MVCViewTableCell _tdPBC;
		protected MVCViewFieldSet _tdPBCFdsProgressBarFieldSet;
		protected MVCViewTable _tdPBCFdsProgressBarFieldSetTblProgressBarTable;
		protected MVCViewTableRow _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0;
		protected MVCViewTableCell _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell1;
		protected MVCViewTableCell _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2;
		protected MVCViewTable _tblPBT;
		protected MVCViewTableRow _tblPBTTrPBTR1;
		protected MVCViewTableCell _tblPBTTrPBTR1TdPBTC1;
		protected MVCViewSpan _spnTotalGen;
		protected MVCViewSpan _spnBigProgressText;
		protected MVCViewTableRow _tblPBTTrPBTR2;
		protected MVCViewTableCell _tblPBTTrPBTR2TdPBTC2;
		protected MVCViewDiv _divBigProgress;
		protected MVCViewTableRow _tblPBTTrPBTR3;
		protected MVCViewTableCell _tdPBC3;
		protected MVCViewTableRow _tblPBTTrPBTR4;
		protected MVCViewTableCell _tblPBTTrPBTR4TdPBTC4;
		protected MVCViewDiv _divSmallProgress;
		protected MVCViewTableRow _tblPBTTrPBTR5;
		protected MVCViewTableCell _tblPBTTrPBTR5TdPBTC5;
		protected MVCViewButton _btnProgressCancel;
		protected MVCViewTableCell _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell3;
		protected MVCViewTableRow _tblDSTTrSBR;
		protected MVCViewTableCell _tblDSTTrSBRTdSBC;
		protected MVCViewDiv _tblDSTTrSBRTdSBCDivSB;
		protected MVCViewButton _btnRemoveSignature;
		protected MVCViewButton _btnSignDocument;
		protected MVCViewTableRow _tblDSTTrSGR;
		protected MVCViewTableCell _tblDSTTrSGRTdSGC;
		protected MVCViewGrid _grdSignaturesGrid;
		protected MVCViewTableRow _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1;
		protected MVCViewTableCell _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1;
		protected MVCViewDiv _divSignature;
		protected MVCViewHidden _hdnAppletInitData;
		protected MVCViewHidden _hdnSignatureDate;
		protected MVCViewHidden _hdnSignatureInput;
		protected MVCViewHidden _hdnSignatureOutput;
		protected MVCViewHidden _hdnFileNameToSign;
		protected MVCViewHidden _hdnUploadButton;
		protected MVCViewHidden _hdnSignatureChain;
		protected MVCViewHidden _hdnGetPDFHashButton;
		protected MVCViewFieldSet _tdCTC1FdsDocAccessSettingsFieldSet;
		protected MVCViewTable _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable;
		protected MVCViewTableRow _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0;
		protected MVCViewTableCell _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1;
		protected MVCViewDiv _divDivLabelAllUsersHaveAccess;
		protected MVCViewLabel _lblLabelAllUsersHaveAccess;
		protected MVCViewTableRow _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1;
		protected MVCViewTableCell _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1;
		protected MVCViewDiv _divDivRadioAllUsersHaveAccess;
		protected MVCViewRadioButtonGroup _rdbgRadioAllUsersHaveAccess;
		protected MVCViewTableRow _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2;
		protected MVCViewTableCell _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1;
		protected MVCViewDiv _divDivUsersAccessString;
		protected MVCViewLabel _lblLabelUsersAccessString;
		protected MVCViewTableRow _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3;
		protected MVCViewTableCell _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1;
		protected MVCViewDiv _divDivAddOrEdit;
		protected MVCViewLink _lnkLinkAddOrEdit;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrMTR4;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMTR4TdMTC4;
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder;
		protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDeleteDocument;
		protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument;
		protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSaveDocument;
		protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack;
		
		protected MVCViewModalDialog _mdboxTimestampBalanceDialog;
		protected MVCViewTable _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable;
		protected MVCViewTableRow _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1;
		protected MVCViewTableCell _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1;
		protected MVCViewSpan _spnTimestampBalanceDialogContent;
		protected MVCViewButton _btnTimestampBalanceDialogConfirm;
		
		protected MVCViewModalDialog _mdboxTimestampBalanceErrorDialog;
		protected MVCViewTable _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable;
		protected MVCViewTableRow _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1;
		protected MVCViewTableCell _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1;
		protected MVCViewSpan _spnTimestampBalanceErrorDialogContent;
		
		// Index Parameters
		
		// Save parameters
		
		private List<string> availableScreenCodes = new List<string> {
		};
		
		private static Func<string, string, IValueWrapper<string>> dfl;
		
		private static Func<bool> dfm;
		
		private static Func<bool?> dfn;
		
		private static Func<bool?> dfo;
		
		private static Func<bool> dfp;
		
		private static Func<bool> dfq;
		
		private static Func<string, string, IValueWrapper<string>> dfr;
		
		private static Func<bool> dfs;
	}
}
