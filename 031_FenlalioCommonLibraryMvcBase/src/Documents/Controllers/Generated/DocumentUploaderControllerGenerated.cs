/*
 * Declares the abstract, partial base of the DocumentUploader controller, which inherits its
 * controller behaviour from AlneDexMVCControllerBase typed with DocumentUploaderModel. It holds
 * one protected field for each element of the upload page and private input fields grouped by
 * action. The element fields use the MVCView classes from the ViewElements namespaces. Most
 * element names repeat the names of their enclosing form, table, row and cell, so the name traces
 * where the element sits. The input groups repeat one set of option names and differ mainly in
 * whether owner codes and types are arrays or single strings. No field here has an initializer, so
 * each one stays null until some code assigns it.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;

    
    public abstract partial class DocumentUploaderControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
    {
        

        /// <summary>
        /// Holds the same text as VIEW_NAME, but the two are separate constants, so changing one
        /// leaves the other as it is.
        /// </summary>
        private const string CONTROLLER_NAME = "DocumentUploader";
        
        /// <summary>
        /// Being const, the value is inlined at each use when compiled, and being private, it is
        /// visible in this class and its other partial declarations but not in subclasses.
        /// </summary>
        private const string VIEW_NAME = "DocumentUploader";
        
        #region VIEW ENUMS
        
        #region PERSPECTIVES


        #endregion

        #region INIT_ACTIONS


        #endregion
        
        #endregion
        
        #region VIEW ELEMENTS

        /// <summary>
        /// Root of the element tree: every field whose name begins with _frmMainForm adds the names
        /// of its nested table, row, cell or control to this one, step by step.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Top-level table of the form; the rows named _frmMainFormTblMainTableTr... each extend
        /// this name.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;

        protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;

        /// <summary>
        /// Short names like this one break the naming chain, so only the declaration order, not the
        /// name, hints at which cell holds the element.
        /// </summary>
        protected MVCViewSpan _spnPageTitle;

        /// <summary>
        /// A row with a short name; its cell field _trMsgRTdMsgC extends the row's name rather than
        /// the form's.
        /// </summary>
        protected MVCViewTableRow _trMsgR;

        protected MVCViewTableCell _trMsgRTdMsgC;

        protected MVCViewImage _imgIcon;

        protected MVCViewSpan _spnMessageA;

        protected MVCViewSpan _spnMessageAS;

        /// <summary>
        /// Four links of the same type are declared as separate fields instead of an array, so code
        /// must reach each of them by its own name.
        /// </summary>
        protected MVCViewLink _lnkAlternateUpload;

        protected MVCViewLink _lnkAlternateUpload2;

        protected MVCViewLink _lnkAlternateUpload3;

        protected MVCViewLink _lnkAlternateUpload4;

        protected MVCViewSpan _spnMessageB;

        protected MVCViewSpan _spnMessageBS;

        protected MVCViewLink _lnkAlternateUpdloadEnd;

        protected MVCViewSpan _spnMessageC;

        /// <summary>
        /// Rows and cells come in pairs in this list, each row field followed by a cell field whose
        /// name extends the row's name.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMRSP1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMRSP1TdMRSP1;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1;

        /// <summary>
        /// A table nested inside a cell of the main table; its rows and cells carry the whole chain
        /// of names, which makes these the longest identifiers in the class.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2;

        /// <summary>
        /// Fieldset under which three tables are named by chain: TblMulti, TblSU and TblSSignature.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload;

        /// <summary>
        /// First of the three tables under the upload fieldset; the rows _trMUR1, ...TrMUR2 and
        /// ...TrMUR3 belong to it by name.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti;

        protected MVCViewTableRow _trMUR1;

        protected MVCViewTableCell _trMUR1TdMUC1;

        /// <summary>
        /// Two buttons declared between the two cell fields of _trMUR1.
        /// </summary>
        protected MVCViewButton _btnAddFiles;

        protected MVCViewButton _btnRemoveFiles;

        protected MVCViewTableCell _trMUR1TdMUC2;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2;



        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4;

        /// <summary>
        /// Each Gen span in this class is declared directly before a matching Value span, as with
        /// _spnTotalFilesGen and _spnTotalFilesValue here.
        /// </summary>
        protected MVCViewSpan _spnTotalFilesGen;

        protected MVCViewSpan _spnTotalFilesValue;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5;

        protected MVCViewSpan _spnTotalSizeGen;

        protected MVCViewSpan _spnTotalSizeValue;

        /// <summary>
        /// Second table under the upload fieldset; its rows hold the file name, description, size
        /// and save-to-company-docs controls declared below.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC1;

        protected MVCViewLabel _lblSelectFileGen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2;

        /// <summary>
        /// Text box declared beside _btnBrowseFile; both are plain fields, so any pairing between
        /// them lies outside this class.
        /// </summary>
        protected MVCViewTextBox _txtFileName;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3;

        protected MVCViewButton _btnBrowseFile;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1;

        protected MVCViewLabel _lblDocClassificationLabel;






        protected MVCViewSpan spnDocClassifSpan;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell3;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC4;

        protected MVCViewLabel _lblDescriptionGen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC5;

        protected MVCViewTextBox _txtFileDescription;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC6;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC7;

        protected MVCViewSpan _spnSizeGen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC8;

        protected MVCViewSpan _spnFileSizeValue;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC9;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC10;

        /// <summary>
        /// The only MVCViewCheckBox in the class; the per-action SaveToCompanyDocs inputs below are
        /// bool? values, so they have a null state that a checkbox value does not.
        /// </summary>
        protected MVCViewCheckBox _chkSaveToCompanyDocs;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC11;

        protected MVCViewLabel _lblSaveToCompanyDocsLabel;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC12;












        /// <summary>
        /// Third table under the upload fieldset; its controls mirror those of the second table,
        /// with an S in the names, for example _txtFileSName against _txtFileName and
        /// _spnFileSSizeValue against _spnFileSizeValue.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC1;

        protected MVCViewLabel _lblSelectFile1Gen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC2;

        protected MVCViewTextBox _txtFileSName;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC3;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC4;

        protected MVCViewLabel _lblDescription1Gen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC5;

        protected MVCViewTextBox _txtFileSDescription;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC6;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC7;

        protected MVCViewSpan _spnSize1Gen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC8;

        protected MVCViewSpan _spnFileSSizeValue;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC9;

        /// <summary>
        /// A row with a short name that holds a fieldset and the only MVCViewSignature element in
        /// the class.
        /// </summary>
        protected MVCViewTableRow _trSelectCertificateRow;

        protected MVCViewTableCell _trSelectCertificateRowTdSCC1;

        protected MVCViewFieldSet _fdsSCFSP2Gen;

        protected MVCViewSignature _fdsSCFSP2GenSigSelectCertificate;

        /// <summary>
        /// The progress row declares two MVCViewDiv fields, _divBigProgress and _divSmallProgress,
        /// each in its own row of the _fdsPBFSP2GenTblPBT table, plus a cancel button in the last
        /// row.
        /// </summary>
        protected MVCViewTableRow _trProgressBarRow;

        protected MVCViewTableCell _trProgressBarRowTdPBC1;

        protected MVCViewFieldSet _fdsPBFSP2Gen;

        protected MVCViewTable _fdsPBFSP2GenTblPBT;

        protected MVCViewTableRow _fdsPBFSP2GenTblPBTTrPBR1;

        protected MVCViewTableCell _tdPBC1;

        protected MVCViewSpan _spnTotalGen;

        /// <summary>
        /// Paired with _spnTotalGen in the same cell _tdPBC1.
        /// </summary>
        protected MVCViewSpan _spnBigProgressText;

        protected MVCViewTableRow _fdsPBFSP2GenTblPBTTrPBR2;

        protected MVCViewTableCell _fdsPBFSP2GenTblPBTTrPBR2TdPBC2;

        protected MVCViewDiv _divBigProgress;

        protected MVCViewTableRow _fdsPBFSP2GenTblPBTTrPBR3;

        protected MVCViewTableCell _tdPBC3;

        protected MVCViewTableRow _fdsPBFSP2GenTblPBTTrPBR4;

        protected MVCViewTableCell _fdsPBFSP2GenTblPBTTrPBR4TdPBC4;

        protected MVCViewDiv _divSmallProgress;

        protected MVCViewTableRow _fdsPBFSP2GenTblPBTTrPBR5;

        protected MVCViewTableCell _fdsPBFSP2GenTblPBTTrPBR5TdPBR5;

        protected MVCViewButton _btnProgressCancel;

        /// <summary>
        /// This row's single cell holds one div, and the six buttons declared next follow it.
        /// </summary>
        protected MVCViewTableRow _trDUButtons;

        protected MVCViewTableCell _trDUButtonsTdMainC2;

        protected MVCViewDiv _trDUButtonsTdMainC2DivButtonLine;

        protected MVCViewButton _btnClose;

        protected MVCViewButton _btnCancel;

        protected MVCViewButton _btnUpload;

        protected MVCViewButton _btnSignAndUpload;

        protected MVCViewButton _btnSign;

        protected MVCViewButton _btnCloseDocSign2Sign;

        /// <summary>
        /// The rows from here to _frmMainFormTblMainTableTrFER3 are children of the main table
        /// again, not of the nested upload table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrSCPR1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrSCPR1TdSPCC1;

        protected MVCViewTableRow _frmMainFormTblMainTableTrSTCD;

        protected MVCViewTableCell _frmMainFormTblMainTableTrSTCDTdFIC10;

        protected MVCViewSpan _spnSaveToCompanyDocsText;

        protected MVCViewTableRow _frmMainFormTblMainTableTrSCPRD1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrSCPRD1TdSPCCD1;

        protected MVCViewTableRow _frmMainFormTblMainTableTrFER1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrFER1TdFEC1;

        /// <summary>
        /// A span and a link declared in the same cell, _frmMainFormTblMainTableTrFER1TdFEC1.
        /// </summary>
        protected MVCViewSpan _spnForSecurityReasonsNotAllFilesEGen;

        protected MVCViewLink _lnkFELP3Gen;

        protected MVCViewTableRow _frmMainFormTblMainTableTrSCPR2;

        protected MVCViewTableCell _frmMainFormTblMainTableTrSCPR2TdSPCC2;

        protected MVCViewTableRow _frmMainFormTblMainTableTrFER2;

        protected MVCViewTableCell _frmMainFormTblMainTableTrFER2TdFEC3;

        protected MVCViewSpan _spnFileUploadBestPracticesGen;

        protected MVCViewTableRow _frmMainFormTblMainTableTrFER3;

        protected MVCViewTableCell _tdBPracticesList;

        /// <summary>
        /// The buttons and MVCViewHidden fields declared after this div, up to
        /// _btnUpdateWorkingFalse, share a block in the declaration order.
        /// </summary>
        protected MVCViewDiv _divHiddenElements;

        protected MVCViewButton _btnInitSignMessage;

        protected MVCViewButton _btnMessagesSign;

        protected MVCViewButton _btnConfirm;

        /// <summary>
        /// Three buttons declared in sequence; the hidden fields _hdnFileId, _hdnFileSize,
        /// _hdnChunkNumber, _hdnBase64Data and _hdnFileHash appear in the same block.
        /// </summary>
        protected MVCViewButton _btnPrepareTransfer;

        protected MVCViewButton _btnSendChunk;

        protected MVCViewButton _btnSendConfirmation;

        protected MVCViewButton _btnAddFilesAction;

        protected MVCViewButton _btnUpdateFilesAction;

        /// <summary>
        /// MVCViewHidden fields from here on each hold one element; the class does not define their
        /// values.
        /// </summary>
        protected MVCViewHidden _hdnAppletInitData;

        protected MVCViewHidden _hdnAppletBlackList;

        protected MVCViewHidden _hdnAppletAllowedList;

        protected MVCViewHidden _hdnAppletTranslations;

        protected MVCViewHidden _hdnSelectedFileId;

        protected MVCViewHidden _hdnAllowMultipleFiles;

        protected MVCViewHidden _hdnFileList;

        protected MVCViewHidden _hdnFileUploading;

        protected MVCViewHidden _hdnFileId;

        protected MVCViewHidden _hdnFileSize;

        protected MVCViewHidden _hdnChunkNumber;

        protected MVCViewHidden _hdnBase64Data;

        protected MVCViewHidden _hdnFileHash;

        protected MVCViewHidden _hdnSignatureDate;

        protected MVCViewHidden _hdnSignatureInput;

        protected MVCViewHidden _hdnSignatureOutput;

        protected MVCViewHidden _hdnFileNameToSign;

        protected MVCViewHidden _hdnUploadOnly;

        protected MVCViewHidden _hdnCalculateHashes;

        protected MVCViewHidden _hdnUploadButton;

        protected MVCViewHidden _hdnGetPDFHashButton;

        /// <summary>
        /// Two buttons whose names end in True and False; _updateWorkingWorking, the only input of
        /// the UPDATEWORKING region, is a bool? and has a null state besides those two.
        /// </summary>
        protected MVCViewButton _btnUpdateWorkingTrue;

        protected MVCViewButton _btnUpdateWorkingFalse;

        /// <summary>
        /// The only MVCViewSignAndUploadApplet in the class.
        /// </summary>
        protected MVCViewSignAndUploadApplet _suappsignAndUploadApplet;

        protected MVCViewLiteral _frmMainFormLitopenerWindow;

        /// <summary>
        /// First of four modal dialogs; it and _mdboxAllowedListDialog share the same structure of
        /// table, row, cell, div, literal, repeater, literal and then button.
        /// </summary>
        protected MVCViewModalDialog _mdboxBlackListDialog;

        protected MVCViewTable _mdboxBlackListDialogTblmodalContentTable;

        protected MVCViewTableRow _mdboxBlackListDialogTblmodalContentTableTrrow1;

        protected MVCViewTableCell _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1;

        protected MVCViewDiv _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList;

        protected MVCViewLiteral _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1;

        /// <summary>
        /// Repeater between two literals of the same div, named LitUL1 and LitUL2, so in
        /// declaration order the repeated content sits between them.
        /// </summary>
        protected MVCViewRepeater _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP;

        protected MVCViewLiteral _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2;

        protected MVCViewButton _btnBlackListActionDialogModal;

        protected MVCViewModalDialog _mdboxAllowedListDialog;

        protected MVCViewTable _mdboxAllowedListDialogTblmodalContentTable;

        protected MVCViewTableRow _mdboxAllowedListDialogTblmodalContentTableTrrow1;

        protected MVCViewTableCell _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1;

        protected MVCViewDiv _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList;

        protected MVCViewLiteral _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1;

        protected MVCViewRepeater _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP;

        protected MVCViewLiteral _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2;

        protected MVCViewButton _btnAllowedListActionDialogModal;

        /// <summary>
        /// The two timestamp balance dialogs have parallel table, row, cell and span chains; only
        /// this one declares a button field.
        /// </summary>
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
        
        #endregion
        
        #region INDEX INPUT VARIABLES
        










        
        #endregion
        
        #region SINGLEFILEUPLOADER INPUT VARIABLES
        
        /// <summary>
        /// Input fields of the SINGLEFILEUPLOADER region. The bool? fields have three states, so
        /// code that reads them must treat null as a case of its own, not as false.
        /// </summary>
        private bool? _singleFileUploaderSaveToCompanyDocs;

        /// <summary>
        /// Owner codes and owner types are string arrays here and in the MULTIINCLUDE and
        /// MULTISIGNATURE regions, but single strings in SINGLEINCLUDE and
        /// MULTISIGNATUREMESSAGESINCLUDE, so values cannot be copied between those groups without
        /// conversion.
        /// </summary>
        private string[] _singleFileUploaderCustomOwnerCodes;

        private string[] _singleFileUploaderCustomOwnerTypes;

        private string _singleFileUploaderSignatureType;

        private string _singleFileUploaderStorageType;

        private bool? _singleFileUploaderHideXML;

        private string _singleFileUploaderFileTypesToFilter;

        private string _singleFileUploaderParentUniqueIdentifier;

        private bool? _singleFileUploaderCheckTimestampBalance;

        private string _singleFileUploaderMarket;
        
        #endregion
        
        #region MULTIINCLUDE INPUT VARIABLES
        
        /// <summary>
        /// Same ten names and types as the SINGLEFILEUPLOADER region, so the two groups line up
        /// field for field.
        /// </summary>
        private bool? _multiIncludeSaveToCompanyDocs;

        private string[] _multiIncludeCustomOwnerCodes;

        private string[] _multiIncludeCustomOwnerTypes;

        private string _multiIncludeSignatureType;

        private string _multiIncludeStorageType;

        private bool? _multiIncludeHideXML;

        private string _multiIncludeFileTypesToFilter;

        private string _multiIncludeParentUniqueIdentifier;

        private bool? _multiIncludeCheckTimestampBalance;

        private string _multiIncludeMarket;
        
        #endregion
        
        #region SINGLEINCLUDE INPUT VARIABLES
        
        /// <summary>
        /// Same ten names as the SINGLEFILEUPLOADER region, except that owner codes and owner types
        /// are single strings, not arrays.
        /// </summary>
        private bool? _singleIncludeSaveToCompanyDocs;

        private string _singleIncludeCustomOwnerCodes;

        private string _singleIncludeCustomOwnerTypes;

        private string _singleIncludeSignatureType;

        private string _singleIncludeStorageType;

        private bool? _singleIncludeHideXML;

        private string _singleIncludeFileTypesToFilter;

        private string _singleIncludeParentUniqueIdentifier;

        private bool? _singleIncludeCheckTimestampBalance;

        private string _singleIncludeMarket;
        
        #endregion
        
        #region MULTISIGNATURE INPUT VARIABLES
        
        /// <summary>
        /// The only region that starts with a long[] of document ids; the other ten fields match
        /// the SINGLEFILEUPLOADER group in name and type.
        /// </summary>
        private long[] _multiSignatureDocumentIds;

        private bool? _multiSignatureSaveToCompanyDocs;

        private string[] _multiSignatureCustomOwnerCodes;

        private string[] _multiSignatureCustomOwnerTypes;

        private string _multiSignatureSignatureType;

        private string _multiSignatureStorageType;

        private bool? _multiSignatureHideXML;

        private string _multiSignatureFileTypesToFilter;

        private string _multiSignatureParentUniqueIdentifier;

        private bool? _multiSignatureCheckTimestampBalance;

        private string _multiSignatureMarket;
        
        #endregion
        
        #region SINGLESIGNATURE INPUT VARIABLES
        










        
        #endregion
        
        #region MULTISIGNATUREINCLUDE2 INPUT VARIABLES
        










        
        #endregion
        
        #region MULTISIGNATUREINCLUDE INPUT VARIABLES
        










        
        #endregion
        
        #region SINGLESIGNATUREINCLUDE INPUT VARIABLES
        










        
        #endregion
        
        #region MULTISIGNATUREMESSAGESINCLUDE INPUT VARIABLES
        
        /// <summary>
        /// Document ids are one string here, not the long[] of the MULTISIGNATURE region, so any
        /// numeric ids must be parsed from the text before use.
        /// </summary>
        private string _multiSignatureMessagesIncludeDocumentIds;

        private bool? _multiSignatureMessagesIncludeSaveToCompanyDocs;

        private string _multiSignatureMessagesIncludeCustomOwnerCodes;

        private string _multiSignatureMessagesIncludeCustomOwnerTypes;

        private string _multiSignatureMessagesIncludeSignatureType;

        private string _multiSignatureMessagesIncludeStorageType;

        private bool? _multiSignatureMessagesIncludeHideXML;

        private string _multiSignatureMessagesIncludeFileTypesToFilter;

        private string _multiSignatureMessagesIncludeParentUniqueIdentifier;

        private bool? _multiSignatureMessagesIncludeCheckTimestampBalance;

        private string _multiSignatureMessagesIncludeMarket;
        
        #endregion
        
        #region DOWNLOADDOCUMENT INPUT VARIABLES
        
        /// <summary>
        /// long? keeps null apart from 0, so a reader can tell an id that was never set from an id
        /// of zero.
        /// </summary>
        private long? _downloadDocumentDocumentId;
        
        #endregion
        
        #region UPDATEWORKING INPUT VARIABLES
        
        private bool? _updateWorkingWorking;
        
        #endregion
        
        #region CROSS CALL AVAILABILITY
        
        /// <summary>
        /// Declared without an initializer, so the list is null until it is assigned, and code that
        /// reads it must check for null before enumerating it or calling Contains.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        #endregion
    }
}
