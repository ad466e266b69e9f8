/*
 * Returns the initial model for the group language management screen as one WCF message contract.
 * It bundles the sentence-group search results with the criteria and paging state behind them,
 * custom-query rows and columns, the selected and extra folders, sentence-group types, the current
 * language, and details of a file to import. Every body member is nullable or a reference type, so
 * the server can fill only the parts that apply and leave the rest null. The class only stores
 * values, and none of its members read or depend on each other.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class InitGroupLanguageManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// MatchingResult holds rows of a normal search, while CustomQueryResult and
        /// CustomQueryColumns hold a query-builder result. CustomSearchMode is stored alongside
        /// them, but this class does not tie the flag to which lists are filled.
        /// </summary>
        private CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> _matchingResult;
        private SentenceGroupIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// These flags are bool? rather than bool, so each has three states: true, false, and null
        /// for not sent.
        /// </summary>
        private bool? _displayAdvancedParams;
        private bool? _searchExecuted;
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are int?, while the horizontal-language query
        /// parameters use long? for their bounds. Copying a bound from those contracts into these
        /// needs a narrowing conversion that overflows above int.MaxValue.
        /// </summary>
        private int? _pageNumber;
        private int? _startIndex;
        private int? _endIndex;
        /// <summary>
        /// An int? rather than an enum, so the contract does not constrain its values and any int
        /// deserializes.
        /// </summary>
        private int? _currentPagingStyle;
        private bool? _customSearchMode;
        /// <summary>
        /// The folder and query-builder types are written as CommonLibrary.Services..., which C#
        /// resolves by searching the enclosing namespaces until it reaches Fenlalio.CommonLibrary.
        /// </summary>
        private CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        private CustomListDataContract<SentenceGroupTypeDataContract> _sentenceGroupTypes;
        private CustomListDataContract<CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        private CustomListDataContract<CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        private CustomListDataContract<CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// Language is a full LanguageDataContract, while LanguageCode and LanguageId repeat its
        /// identity as separate values, and nothing here keeps the three consistent.
        /// </summary>
        private LanguageDataContract _language;
        private string _languageCode;
        private long? _languageId;
        private long? _scopeId;
        private string _fileId;
        private string _format;
        private string _importFileName;
        private string _importFileLocation;
        private string _importFileFormat;
        private string _importFileLanguageCode;
        /// <summary>
        /// All the import-file fields are strings, including ImportFileLanguageId. Moving a value
        /// between it and the long? LanguageId needs parsing, and an empty or non-numeric string
        /// will not convert.
        /// </summary>
        private string _importFileLanguageId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// WCF orders body members alphabetically when no Order is set, so this body begins with
        /// CurrentPagingStyle, CustomQueryColumns, CustomQueryResult and CustomSearchMode, not with
        /// MatchingResult.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }

        [MessageBodyMember]
        public SentenceGroupIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }

        [MessageBodyMember]
        public bool? SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }

        [MessageBodyMember]
        public int? PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        [MessageBodyMember]
        public int? StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }

        [MessageBodyMember]
        public int? EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }

        [MessageBodyMember]
        public int? CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }

        [MessageBodyMember]
        public bool? CustomSearchMode
        {
            get { return _customSearchMode; }
            set { _customSearchMode = value; }
        }

        [MessageBodyMember]
        public CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get { return _selectedFolder; }
            set { _selectedFolder = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<SentenceGroupTypeDataContract> SentenceGroupTypes
        {
            get { return _sentenceGroupTypes; }
            set { _sentenceGroupTypes = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
        {
            get { return _customQueryResult; }
            set { _customQueryResult = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return _customQueryColumns; }
            set { _customQueryColumns = value; }
        }

        [MessageBodyMember]
        public LanguageDataContract Language
        {
            get { return _language; }
            set { _language = value; }
        }

        [MessageBodyMember]
        public string LanguageCode
        {
            get { return _languageCode; }
            set { _languageCode = value; }
        }

        [MessageBodyMember]
        public long? LanguageId
        {
            get { return _languageId; }
            set { _languageId = value; }
        }

        [MessageBodyMember]
        public long? ScopeId
        {
            get { return _scopeId; }
            set { _scopeId = value; }
        }

        [MessageBodyMember]
        public string FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        [MessageBodyMember]
        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        [MessageBodyMember]
        public string ImportFileName
        {
            get { return _importFileName; }
            set { _importFileName = value; }
        }

        [MessageBodyMember]
        public string ImportFileLocation
        {
            get { return _importFileLocation; }
            set { _importFileLocation = value; }
        }

        [MessageBodyMember]
        public string ImportFileFormat
        {
            get { return _importFileFormat; }
            set { _importFileFormat = value; }
        }

        [MessageBodyMember]
        public string ImportFileLanguageCode
        {
            get { return _importFileLanguageCode; }
            set { _importFileLanguageCode = value; }
        }

        [MessageBodyMember]
        public string ImportFileLanguageId
        {
            get { return _importFileLanguageId; }
            set { _importFileLanguageId = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
