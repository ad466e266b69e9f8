/*
 * Carries the reply of the sentence management init operation as an unwrapped message contract,
 * with body parts ordered from 0 to 16 that read and write private fields with no checks. Besides
 * the search results, the criteria behind them and the paging and display state, it returns the
 * selected folder, the sentence types, the extra folders, and a custom query's rows and columns.
 * It also returns data on available translations: a text value, a key-value list for autocomplete
 * and a result list. Nullable flags and integers stay null when the service does not fill them.
 * The public InitSentenceManagementModelResponseMessage derives from this class without adding
 * members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// With no wrapper element, the seventeen body parts sit side by side in the message body in
    /// Order sequence.
    /// </summary>
    [MessageContract(IsWrapped = false)]
	public class InitSentenceManagementModelResponseMessageGenerated :
        ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// The results are typed as the sentence indexed search result set, which matches the
        /// SentenceIndexedSearchQueryParametersDataContract used by SearchCriteria and by the
        /// request's InitialSearchParameters.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }
        [MessageBodyMember(Order = 1)]
        public SentenceIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }
        [MessageBodyMember(Order = 2)]
        public Boolean?   DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }
        [MessageBodyMember(Order = 3)]
        public Boolean?   SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }
        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent nullable
        /// integers; nothing here ties them to one another or to the size of MatchingResult.
        /// </summary>
        [MessageBodyMember(Order = 4)]
        public Int32?   PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }
        [MessageBodyMember(Order = 5)]
        public Int32?   StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }
        [MessageBodyMember(Order = 6)]
        public Int32?   EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }
        [MessageBodyMember(Order = 7)]
        public Int32?   CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }
        [MessageBodyMember(Order = 8)]
        public Boolean?   CustomSearchMode
        {
            get { return _customSearchMode; }
            set { _customSearchMode = value; }
        }
        [MessageBodyMember(Order = 9)]
        public FolderDataContract  SelectedFolder
        {
            get { return _selectedFolder; }
            set { _selectedFolder = value; }
        }
        [MessageBodyMember(Order = 10)]
        public CustomListDataContract<SentenceTypeDataContract> SentenceTypes
        {
            get { return _sentenceTypes; }
            set { _sentenceTypes = value; }
        }
        /// <summary>
        /// AvailableTranslationText, its autocomplete key-value list and AvailableTranslations are
        /// separate body parts, and each is set and read on its own.
        /// </summary>
        [MessageBodyMember(Order = 11)]
        public String  AvailableTranslationText
        {
            get { return _availableTranslationText; }
            set { _availableTranslationText = value; }
        }
        [MessageBodyMember(Order = 12)]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> AvailableTranslationAutoCompleteDatasource
        {
            get { return _availableTranslationAutoCompleteDatasource; }
            set { _availableTranslationAutoCompleteDatasource = value; }
        }
        [MessageBodyMember(Order = 13)]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }
        [MessageBodyMember(Order = 14)]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get { return _customQueryResult; }
            set { _customQueryResult = value; }
        }
        [MessageBodyMember(Order = 15)]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return _customQueryColumns; }
            set { _customQueryColumns = value; }
        }
        /// <summary>
        /// This is the highest Order in the contract, so a new body member would take 17 unless the
        /// existing sequence is renumbered on both sides.
        /// </summary>
        [MessageBodyMember(Order = 16)]
        public CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract> AvailableTranslations
        {
            get { return _availableTranslations; }
            set { _availableTranslations = value; }
        }

        /// <summary>
        /// Every backing field starts as null, so a part the service never assigns is read back as
        /// null by the client.
        /// </summary>
        private CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> _matchingResult;
        private SentenceIndexedSearchQueryParametersDataContract _searchCriteria;
        private Boolean?   _displayAdvancedParams;
        private Boolean?   _searchExecuted;
        private Int32?   _pageNumber;
        private Int32?   _startIndex;
        private Int32?   _endIndex;
        private Int32?   _currentPagingStyle;
        private Boolean?   _customSearchMode;
        private FolderDataContract  _selectedFolder;
        private CustomListDataContract<SentenceTypeDataContract> _sentenceTypes;
        private String  _availableTranslationText;
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _availableTranslationAutoCompleteDatasource;
        private CustomListDataContract<FolderDataContract> _extraFolders;
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        private CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract> _availableTranslations;

        /// <summary>
        /// The field has no body-member attribute, so the message contract does not send it, and
        /// NonSerialized also leaves it out of field-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// This property lets the data contract serializer keep members it cannot map, so they
        /// survive a round trip through this object.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
