/*
 * Holds the server-side state for a document upload screen in the Documents area. It defines fixed
 * routing and screen identifiers, and one protected field for each view element: a loading div,
 * the uploader area, a file table with its header cells, top and bottom button bars, a signatures
 * checkbox, and two modal dialogs. For each action it keeps one private field and one public
 * pass-through property per parameter, so values set on the prefixed properties stay on the
 * instance for later reads. View elements are created lazily, and an initializer also publishes
 * the element into ViewData under its id. The loading div's visibility is a delegate, so it is
 * evaluated against the Model each time it is read rather than fixed at creation.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Para alterar por favor alterar na CommonLibrary.MvcBase/Documents/Controllers
    /// </summary>
    public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        
        /// <summary>
        /// AREA_NAME, CONTROLLER_NAME and VIEW_NAME back the overridden AreaName, ControllerName
        /// and ViewName properties. The controller and view names are equal strings but separate
        /// constants, so changing one leaves the other as it is.
        /// </summary>
        private const string AREA_NAME = "Documents";
        
        private const string CONTROLLER_NAME = "DocumentAlternateUpload";
        
        private const string VIEW_NAME = "DocumentAlternateUpload";
        
        /// <summary>
        /// Nullable, so having no perspective stays distinct from every enum member. It stays null
        /// until something assigns it, and the same holds for _currentInitAction below.
        /// </summary>
        private DocumentAlternateUploadPerspectiveEnum? _currentPerspective;
        
        private DocumentAlternateUploadInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Starts null and is set only inside InitializeLoadingDivElement. The null check there
        /// keeps the first instance for the life of this controller, so later calls never replace
        /// it.
        /// </summary>
        protected MVCViewDiv _divLoadingDiv;

        protected MVCViewDiv _divUploaderDiv;

        protected MVCViewDiv _divUploaderDivDivPTC;

        protected MVCViewSpan _spnPageTitle;

        protected MVCViewDiv _divUploaderDivDivMsgC;

        protected MVCViewImage _imgIcon;

        protected MVCViewSpan _spnMessageA;

        protected MVCViewLink _lnkAppletUpload1;

        protected MVCViewDiv _divUploaderDivDivFIC10;

        protected MVCViewSpan _spnSaveToCompanyDocsText;

        protected MVCViewForm _frmFileUpload;

        protected MVCViewDiv _divTopButtonBar;

        protected MVCViewDiv _divTopButtonBarDivDragAndDropToAdd;

        protected MVCViewSpan _spnDragAndDropToAddSpan;

        protected MVCViewDiv _divTopLeftDiv;

        protected MVCViewDiv _divTopLeftDivDivleftDiv;

        protected MVCViewDiv _divAddFilesButton;

        protected MVCViewSpan _spnAddFilesButtonLbl;

        /// <summary>
        /// Typed as a literal rather than as an input element. The bottom bar repeats the same
        /// pairing of label span and literal in _spnAddFilesBottomButtonLbl and
        /// _divAddFilesBottomButtonLitAddFilesButtonInput.
        /// </summary>
        protected MVCViewLiteral _divAddFilesButtonLitAddFilesButtonInput;

        protected MVCViewDiv _divTopRightDiv;

        /// <summary>
        /// The upload and cancel buttons exist twice: here for the top bar, and again as
        /// _btnUploadFilesButtonBottom and _btnCancelBottomButtom. Behavior given to one pair has
        /// to be given to the other as well for both bars to act alike.
        /// </summary>
        protected MVCViewButton _btnUploadFilesButtonTop;

        protected MVCViewButton _btnCancelTopButtom;

        protected MVCViewDiv _divDropZone;

        protected MVCViewDiv _divDropZoneDivNoFilesAdded;

        protected MVCViewSpan _spnNoFilesAddedDragDropSpan;

        protected MVCViewSpan _spnNoFilesAddedSpan;

        /// <summary>
        /// The header row has nine header cells. The first six each have a label span: file name,
        /// classification, description, add to company docs, signature and progress. The retry,
        /// delete and upload cells have no span field.
        /// </summary>
        protected MVCViewTable _tblFilesTable;

        protected MVCViewTableRow _trFilesTableHeader;

        protected MVCViewTableHeaderCell _thFileNameCol;

        protected MVCViewSpan _spnFileNameColSpan;

        protected MVCViewTableHeaderCell _thDocClassifCol;

        protected MVCViewSpan _spnDocClassifColSpan;

        protected MVCViewTableHeaderCell _thFileDescriptionCol;

        protected MVCViewSpan _spnFileDescriptionColSpan;

        protected MVCViewTableHeaderCell _thFileAddToCompanyDocsCol;

        protected MVCViewSpan _spnFileAddToCompanyDocsColSpan;

        protected MVCViewTableHeaderCell _thSignatureCol;

        protected MVCViewSpan _spnSignatureColSpan;

        protected MVCViewTableHeaderCell _thProgressCol;

        protected MVCViewSpan _spnProgressColSpan;

        protected MVCViewTableHeaderCell _thRetryCol;

        protected MVCViewTableHeaderCell _thDeleteCol;

        protected MVCViewTableHeaderCell _thUploadCol;

        protected MVCViewDiv _divBottomButtonBar;

        protected MVCViewDiv _divBottomButtonBarDivleftDivBottom;

        protected MVCViewDiv _divBottomButtonBarDivleftDivBottomDivleftDiv;

        protected MVCViewDiv _divAddFilesBottomButton;

        protected MVCViewSpan _spnAddFilesBottomButtonLbl;

        protected MVCViewLiteral _divAddFilesBottomButtonLitAddFilesButtonInput;

        protected MVCViewDiv _divBottomButtonBarDivrightDivBottom;

        protected MVCViewButton _btnUploadFilesButtonBottom;

        protected MVCViewButton _btnCancelBottomButtom;

        protected MVCViewDiv _divAllowSignaturesIncludeDiv;

        /// <summary>
        /// The checkbox and its label span sit together inside _divAllowSignaturesIncludeDiv, so
        /// hiding that div hides both at once.
        /// </summary>
        protected MVCViewCheckBox _chkIncludeSignaturesCB;

        protected MVCViewSpan _spnIncludeSignaturesSpan;

        protected MVCViewDiv _divUploaderDivDivFEC1;

        protected MVCViewSpan _spnForSecurityReasonsNotAllFilesEGen;

        protected MVCViewLink _lnkFELP3Gen;

        protected MVCViewDiv _divUploaderDivDivFEC3;

        protected MVCViewSpan _spnFileUploadBestPracticesGen;

        protected MVCViewDiv _divBPracticesList;

        /// <summary>
        /// Both modal dialogs share one layout: a table with one row and one cell, holding a div
        /// that contains a repeater placed between two literals. The allowed-list dialog below
        /// mirrors this one field for field, and each dialog has its own action button.
        /// </summary>
        protected MVCViewModalDialog _mdboxBlackListDialog;

        protected MVCViewTable _mdboxBlackListDialogTblmodalContentTable;

        protected MVCViewTableRow _mdboxBlackListDialogTblmodalContentTableTrrow1;

        protected MVCViewTableCell _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1;

        protected MVCViewDiv _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList;

        protected MVCViewLiteral _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1;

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
        /// Parameter fields are grouped by prefix, one group per action, and the groups largely
        /// repeat the same option names. The same option can therefore hold different values in
        /// different groups: reading IndexStorageType says nothing about
        /// SingleFileUploaderStorageType.
        /// </summary>
        private string[] _indexCustomOwnerCodes;
        
        private string[] _indexCustomOwnerTypes;
        
        private string _indexSignatureType;
        
        /// <summary>
        /// Nullable booleans here and in the other groups keep a value that was never supplied
        /// apart from false. Code that reads them must decide what null means, for example by using
        /// GetValueOrDefault().
        /// </summary>
        private bool? _indexIsAsync;
        
        private string _indexWhiteListIds;
        
        private string _indexStorageType;
        
        private bool? _indexHideXML;
        
        private bool? _indexSaveToCompanyDocs;
        
        private bool? _indexSaveToCompanyDocsCheckBoxDisable;
        
        private string _indexFileTypesToFilter;
        
        private bool? _indexStayHere;
        
        private bool? _indexDisableAlternateUpload;
        
        private bool? _indexFromJava;
        
        /// <summary>
        /// _indexParentUniqueIdentifier, _indexCheckTimestampBalance and _indexMarket have no
        /// matching property in this class. Being private, they can only be read or written from
        /// inside this type. The same applies to the ParentUniqueIdentifier, CheckTimestampBalance
        /// and Market fields of the other three groups.
        /// </summary>
        private string _indexParentUniqueIdentifier;
        
        private bool? _indexCheckTimestampBalance;
        
        private string _indexMarket;
        
        /// <summary>
        /// This group has the same options as the Index group except IsAsync and
        /// SaveToCompanyDocsCheckBoxDisable, which it lacks.
        /// </summary>
        private string[] _singleFileUploaderCustomOwnerCodes;
        
        private string[] _singleFileUploaderCustomOwnerTypes;
        
        private string _singleFileUploaderSignatureType;
        
        private string _singleFileUploaderStorageType;
        
        private bool? _singleFileUploaderHideXML;
        
        private bool? _singleFileUploaderSaveToCompanyDocs;
        
        private string _singleFileUploaderFileTypesToFilter;
        
        private bool? _singleFileUploaderStayHere;
        
        private bool? _singleFileUploaderDisableAlternateUpload;
        
        private string _singleFileUploaderWhiteListIds;
        
        private bool? _singleFileUploaderFromJava;
        
        private string _singleFileUploaderParentUniqueIdentifier;
        
        private bool? _singleFileUploaderCheckTimestampBalance;
        
        private string _singleFileUploaderMarket;
        
        /// <summary>
        /// This group has the same options as the Index group except IsAsync, which it lacks. It
        /// keeps SaveToCompanyDocsCheckBoxDisable, which only this group and Index have.
        /// </summary>
        private string[] _multiIncludeCustomOwnerCodes;
        
        private string[] _multiIncludeCustomOwnerTypes;
        
        private string _multiIncludeSignatureType;
        
        private string _multiIncludeStorageType;
        
        private bool? _multiIncludeHideXML;
        
        private bool? _multiIncludeSaveToCompanyDocs;
        
        private bool? _multiIncludeSaveToCompanyDocsCheckBoxDisable;
        
        private string _multiIncludeFileTypesToFilter;
        
        private bool? _multiIncludeStayHere;
        
        private bool? _multiIncludeDisableAlternateUpload;
        
        private string _multiIncludeWhiteListIds;
        
        private bool? _multiIncludeFromJava;
        
        private string _multiIncludeParentUniqueIdentifier;
        
        private bool? _multiIncludeCheckTimestampBalance;
        
        private string _multiIncludeMarket;
        
        /// <summary>
        /// Unlike the other three groups, owner codes and owner types are a single string here
        /// rather than a string array. A value moved between this group and another therefore needs
        /// converting in one direction or the other.
        /// </summary>
        private string _singleIncludeCustomOwnerCodes;
        
        private string _singleIncludeCustomOwnerTypes;
        
        private string _singleIncludeSignatureType;
        
        private string _singleIncludeStorageType;
        
        private bool? _singleIncludeHideXML;
        
        private bool? _singleIncludeSaveToCompanyDocs;
        
        private string _singleIncludeFileTypesToFilter;
        
        private bool? _singleIncludeStayHere;
        
        private bool? _singleIncludeDisableAlternateUpload;
        
        private string _singleIncludeWhiteListIds;
        
        private bool? _singleIncludeFromJava;
        
        private string _singleIncludeParentUniqueIdentifier;
        
        private bool? _singleIncludeCheckTimestampBalance;
        
        private string _singleIncludeMarket;
        
        /// <summary>
        /// The four process fields are independent of one another. A value left from an earlier
        /// assignment remains on the instance until it is overwritten, so setting only some of them
        /// mixes new and old values.
        /// </summary>
        private string _processDocumentFileName;
        
        private bool? _processDocumentIsSignature;
        
        private string _processDocumentOriginalFileName;
        
        private string _processDocumentSignatureFileId;
        
        /// <summary>
        /// The remove and retry actions each carry only a file name, kept in separate fields so one
        /// action's value never overwrites the other's.
        /// </summary>
        private string _removeDocumentFileName;
        
        private string _retryDocumentFileName;
        
        /// <summary>
        /// Null keeps the case where no value has been set apart from a false result.
        /// </summary>
        private bool? _validateClientBrowserIsOldeIE;
        
        private string _getFileUploadedDataSizeFileName;
        
        /// <summary>
        /// Created on the first call of BreadCrumbAvailabledScreenCodes, never at construction.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns a constant literal. ScreenCode below repeats it as its first dotted segment.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonLibrary";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// A fixed literal equal to ReleaseName, AreaName and ViewName joined with dots
        /// ("CommonLibrary" + "." + "Documents" + "." + "DocumentAlternateUpload"). It is not built
        /// from them, so changing a constant above leaves this string unchanged.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Documents.DocumentAlternateUpload";
            }
        }
        
        /// <summary>
        /// Plain pass-through to the backing field, with no copy and no validation. Arrays are
        /// references, so a caller that keeps the array it assigned can change its contents later,
        /// and the controller sees those changes.
        /// </summary>
        public string[] IndexCustomOwnerCodes
        {
            get
            {
                return this._indexCustomOwnerCodes;
            }
            set
            {
                this._indexCustomOwnerCodes = value;
            }
        }
        
        public string[] IndexCustomOwnerTypes
        {
            get
            {
                return this._indexCustomOwnerTypes;
            }
            set
            {
                this._indexCustomOwnerTypes = value;
            }
        }
        
        public string IndexSignatureType
        {
            get
            {
                return this._indexSignatureType;
            }
            set
            {
                this._indexSignatureType = value;
            }
        }
        
        /// <summary>
        /// Only the Index group has an IsAsync option. None of the other groups has a counterpart.
        /// </summary>
        public bool? IndexIsAsync
        {
            get
            {
                return this._indexIsAsync;
            }
            set
            {
                this._indexIsAsync = value;
            }
        }
        
        public string IndexWhiteListIds
        {
            get
            {
                return this._indexWhiteListIds;
            }
            set
            {
                this._indexWhiteListIds = value;
            }
        }
        
        public string IndexStorageType
        {
            get
            {
                return this._indexStorageType;
            }
            set
            {
                this._indexStorageType = value;
            }
        }
        
        public bool? IndexHideXML
        {
            get
            {
                return this._indexHideXML;
            }
            set
            {
                this._indexHideXML = value;
            }
        }
        
        public bool? IndexSaveToCompanyDocs
        {
            get
            {
                return this._indexSaveToCompanyDocs;
            }
            set
            {
                this._indexSaveToCompanyDocs = value;
            }
        }
        
        /// <summary>
        /// Only the Index and MultiInclude groups have this checkbox-disable option.
        /// </summary>
        public bool? IndexSaveToCompanyDocsCheckBoxDisable
        {
            get
            {
                return this._indexSaveToCompanyDocsCheckBoxDisable;
            }
            set
            {
                this._indexSaveToCompanyDocsCheckBoxDisable = value;
            }
        }
        
        public string IndexFileTypesToFilter
        {
            get
            {
                return this._indexFileTypesToFilter;
            }
            set
            {
                this._indexFileTypesToFilter = value;
            }
        }
        
        public bool? IndexStayHere
        {
            get
            {
                return this._indexStayHere;
            }
            set
            {
                this._indexStayHere = value;
            }
        }
        
        public bool? IndexDisableAlternateUpload
        {
            get
            {
                return this._indexDisableAlternateUpload;
            }
            set
            {
                this._indexDisableAlternateUpload = value;
            }
        }
        
        public bool? IndexFromJava
        {
            get
            {
                return this._indexFromJava;
            }
            set
            {
                this._indexFromJava = value;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern as the Index properties: the setter stores the caller's array
        /// reference as given, and the getter returns it, including null when nothing was set.
        /// </summary>
        public string[] SingleFileUploaderCustomOwnerCodes
        {
            get
            {
                return this._singleFileUploaderCustomOwnerCodes;
            }
            set
            {
                this._singleFileUploaderCustomOwnerCodes = value;
            }
        }
        
        public string[] SingleFileUploaderCustomOwnerTypes
        {
            get
            {
                return this._singleFileUploaderCustomOwnerTypes;
            }
            set
            {
                this._singleFileUploaderCustomOwnerTypes = value;
            }
        }
        
        public string SingleFileUploaderSignatureType
        {
            get
            {
                return this._singleFileUploaderSignatureType;
            }
            set
            {
                this._singleFileUploaderSignatureType = value;
            }
        }
        
        public string SingleFileUploaderStorageType
        {
            get
            {
                return this._singleFileUploaderStorageType;
            }
            set
            {
                this._singleFileUploaderStorageType = value;
            }
        }
        
        public bool? SingleFileUploaderHideXML
        {
            get
            {
                return this._singleFileUploaderHideXML;
            }
            set
            {
                this._singleFileUploaderHideXML = value;
            }
        }
        
        public bool? SingleFileUploaderSaveToCompanyDocs
        {
            get
            {
                return this._singleFileUploaderSaveToCompanyDocs;
            }
            set
            {
                this._singleFileUploaderSaveToCompanyDocs = value;
            }
        }
        
        public string SingleFileUploaderFileTypesToFilter
        {
            get
            {
                return this._singleFileUploaderFileTypesToFilter;
            }
            set
            {
                this._singleFileUploaderFileTypesToFilter = value;
            }
        }
        
        public bool? SingleFileUploaderStayHere
        {
            get
            {
                return this._singleFileUploaderStayHere;
            }
            set
            {
                this._singleFileUploaderStayHere = value;
            }
        }
        
        public bool? SingleFileUploaderDisableAlternateUpload
        {
            get
            {
                return this._singleFileUploaderDisableAlternateUpload;
            }
            set
            {
                this._singleFileUploaderDisableAlternateUpload = value;
            }
        }
        
        public string SingleFileUploaderWhiteListIds
        {
            get
            {
                return this._singleFileUploaderWhiteListIds;
            }
            set
            {
                this._singleFileUploaderWhiteListIds = value;
            }
        }
        
        public bool? SingleFileUploaderFromJava
        {
            get
            {
                return this._singleFileUploaderFromJava;
            }
            set
            {
                this._singleFileUploaderFromJava = value;
            }
        }
        
        /// <summary>
        /// The MultiInclude properties follow the same pattern, with their own fields. Setting one
        /// of them changes nothing in the Index or SingleFileUploader groups.
        /// </summary>
        public string[] MultiIncludeCustomOwnerCodes
        {
            get
            {
                return this._multiIncludeCustomOwnerCodes;
            }
            set
            {
                this._multiIncludeCustomOwnerCodes = value;
            }
        }
        
        public string[] MultiIncludeCustomOwnerTypes
        {
            get
            {
                return this._multiIncludeCustomOwnerTypes;
            }
            set
            {
                this._multiIncludeCustomOwnerTypes = value;
            }
        }
        
        public string MultiIncludeSignatureType
        {
            get
            {
                return this._multiIncludeSignatureType;
            }
            set
            {
                this._multiIncludeSignatureType = value;
            }
        }
        
        public string MultiIncludeStorageType
        {
            get
            {
                return this._multiIncludeStorageType;
            }
            set
            {
                this._multiIncludeStorageType = value;
            }
        }
        
        public bool? MultiIncludeHideXML
        {
            get
            {
                return this._multiIncludeHideXML;
            }
            set
            {
                this._multiIncludeHideXML = value;
            }
        }
        
        public bool? MultiIncludeSaveToCompanyDocs
        {
            get
            {
                return this._multiIncludeSaveToCompanyDocs;
            }
            set
            {
                this._multiIncludeSaveToCompanyDocs = value;
            }
        }
        
        public bool? MultiIncludeSaveToCompanyDocsCheckBoxDisable
        {
            get
            {
                return this._multiIncludeSaveToCompanyDocsCheckBoxDisable;
            }
            set
            {
                this._multiIncludeSaveToCompanyDocsCheckBoxDisable = value;
            }
        }
        
        public string MultiIncludeFileTypesToFilter
        {
            get
            {
                return this._multiIncludeFileTypesToFilter;
            }
            set
            {
                this._multiIncludeFileTypesToFilter = value;
            }
        }
        
        public bool? MultiIncludeStayHere
        {
            get
            {
                return this._multiIncludeStayHere;
            }
            set
            {
                this._multiIncludeStayHere = value;
            }
        }
        
        public bool? MultiIncludeDisableAlternateUpload
        {
            get
            {
                return this._multiIncludeDisableAlternateUpload;
            }
            set
            {
                this._multiIncludeDisableAlternateUpload = value;
            }
        }
        
        public string MultiIncludeWhiteListIds
        {
            get
            {
                return this._multiIncludeWhiteListIds;
            }
            set
            {
                this._multiIncludeWhiteListIds = value;
            }
        }
        
        public bool? MultiIncludeFromJava
        {
            get
            {
                return this._multiIncludeFromJava;
            }
            set
            {
                this._multiIncludeFromJava = value;
            }
        }
        
        /// <summary>
        /// A single string, unlike the string arrays used by the other groups for the same option.
        /// </summary>
        public string SingleIncludeCustomOwnerCodes
        {
            get
            {
                return this._singleIncludeCustomOwnerCodes;
            }
            set
            {
                this._singleIncludeCustomOwnerCodes = value;
            }
        }
        
        public string SingleIncludeCustomOwnerTypes
        {
            get
            {
                return this._singleIncludeCustomOwnerTypes;
            }
            set
            {
                this._singleIncludeCustomOwnerTypes = value;
            }
        }
        
        public string SingleIncludeSignatureType
        {
            get
            {
                return this._singleIncludeSignatureType;
            }
            set
            {
                this._singleIncludeSignatureType = value;
            }
        }
        
        public string SingleIncludeStorageType
        {
            get
            {
                return this._singleIncludeStorageType;
            }
            set
            {
                this._singleIncludeStorageType = value;
            }
        }
        
        public bool? SingleIncludeHideXML
        {
            get
            {
                return this._singleIncludeHideXML;
            }
            set
            {
                this._singleIncludeHideXML = value;
            }
        }
        
        public bool? SingleIncludeSaveToCompanyDocs
        {
            get
            {
                return this._singleIncludeSaveToCompanyDocs;
            }
            set
            {
                this._singleIncludeSaveToCompanyDocs = value;
            }
        }
        
        public string SingleIncludeFileTypesToFilter
        {
            get
            {
                return this._singleIncludeFileTypesToFilter;
            }
            set
            {
                this._singleIncludeFileTypesToFilter = value;
            }
        }
        
        public bool? SingleIncludeStayHere
        {
            get
            {
                return this._singleIncludeStayHere;
            }
            set
            {
                this._singleIncludeStayHere = value;
            }
        }
        
        public bool? SingleIncludeDisableAlternateUpload
        {
            get
            {
                return this._singleIncludeDisableAlternateUpload;
            }
            set
            {
                this._singleIncludeDisableAlternateUpload = value;
            }
        }
        
        public string SingleIncludeWhiteListIds
        {
            get
            {
                return this._singleIncludeWhiteListIds;
            }
            set
            {
                this._singleIncludeWhiteListIds = value;
            }
        }
        
        public bool? SingleIncludeFromJava
        {
            get
            {
                return this._singleIncludeFromJava;
            }
            set
            {
                this._singleIncludeFromJava = value;
            }
        }
        
        /// <summary>
        /// The process properties only store and return their values. Nothing checks that the file
        /// name, signature flag, original name and signature id belong together.
        /// </summary>
        public string ProcessDocumentFileName
        {
            get
            {
                return this._processDocumentFileName;
            }
            set
            {
                this._processDocumentFileName = value;
            }
        }
        
        public bool? ProcessDocumentIsSignature
        {
            get
            {
                return this._processDocumentIsSignature;
            }
            set
            {
                this._processDocumentIsSignature = value;
            }
        }
        
        public string ProcessDocumentOriginalFileName
        {
            get
            {
                return this._processDocumentOriginalFileName;
            }
            set
            {
                this._processDocumentOriginalFileName = value;
            }
        }
        
        public string ProcessDocumentSignatureFileId
        {
            get
            {
                return this._processDocumentSignatureFileId;
            }
            set
            {
                this._processDocumentSignatureFileId = value;
            }
        }
        
        public string RemoveDocumentFileName
        {
            get
            {
                return this._removeDocumentFileName;
            }
            set
            {
                this._removeDocumentFileName = value;
            }
        }
        
        public string RetryDocumentFileName
        {
            get
            {
                return this._retryDocumentFileName;
            }
            set
            {
                this._retryDocumentFileName = value;
            }
        }
        
        /// <summary>
        /// Returns the nullable value unchanged. A caller testing it with == true treats null and
        /// false alike.
        /// </summary>
        public bool? ValidateClientBrowserIsOldeIE
        {
            get
            {
                return this._validateClientBrowserIsOldeIE;
            }
            set
            {
                this._validateClientBrowserIsOldeIE = value;
            }
        }
        
        public string GetFileUploadedDataSizeFileName
        {
            get
            {
                return this._getFileUploadedDataSizeFileName;
            }
            set
            {
                this._getFileUploadedDataSizeFileName = value;
            }
        }
        
        /// <summary>
        /// Returns the same list instance on every call and creates an empty one the first time. An
        /// entry added by any caller stays for the life of this controller, and with no additions
        /// the result is an empty list, never null.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check makes creation lazy and keeps the instance stable. Building a fresh
            // list on every call would drop entries that callers added earlier.
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Returns true unconditionally. The effect of that value is decided by the base class that
        /// consults it.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        /// <summary>
        /// Creates the loading div at most once per controller and publishes it to ViewData. A
        /// second call finds the field set and does nothing, so the ViewData entry keeps referring
        /// to the first instance unless the key is overwritten elsewhere. Being virtual, a derived
        /// class can replace how the div is built.
        /// </summary>
        public virtual void InitializeLoadingDivElement()
        {
            if ((this._divLoadingDiv == null))
            {
                // c is the same object as this and serves only as the target of the field
                // assignment below.
                DocumentAlternateUploadControllerGenerated c = this;
                // The constructor receives null. The element gets its controller through the
                // Controller property set on the next line.
                MVCViewDiv a = new MVCViewDiv(null);
                a.Controller = this;
                // The id matches the ViewData key used below, so the element is found under the
                // same name in both places.
                a.Id = "divLoadingDiv";
                // Visibility is a delegate, so Model is read each time the value is evaluated, not
                // here. The div shows only while ClientHasOldIE has no value. For example, if
                // ClientHasOldIE is null, HasValue is false and !false gives true, so the div is
                // visible. Once ClientHasOldIE is set to either true or false, HasValue is true
                // and the result is false, so the div is hidden.
                a.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.ClientHasOldIE.HasValue);
                // The field is assigned before the ViewData write, so both refer to the same
                // instance.
                c._divLoadingDiv = a;
                // Stores the field rather than the local. At this point both hold the same
                // reference, so the view and the controller share one element.
                this.ViewData["divLoadingDiv"] = this._divLoadingDiv;
            }
        }
    }
}
