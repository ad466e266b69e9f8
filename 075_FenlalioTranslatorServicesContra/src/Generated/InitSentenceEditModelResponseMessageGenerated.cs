/*
 * Carries the reply used to build an edit model for one sentence, the widest of these replies. It
 * holds the sentence, its values across languages, the current group and its sentence list, and
 * the sentences to save. It also holds paging values for the main listing, a by-code sentence
 * query with its results and a second set of paging values, a selected fallback sentence, and the
 * horizontal languages with the selected id. All members are plain WCF body members with no logic,
 * so the code that fills and reads them must keep the two paging sets and the query pair
 * consistent.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitSentenceEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// The sentence being edited; null until the service sets it.
        /// </summary>
        private SentenceDataContract _sentenceToEdit;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> _matchingResults;
        private SentenceGroupCodeDataContract _currentGroup;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceCodeDataContract> _currentGroupSentenceList;
        /// <summary>
        /// Full sentence contracts to save, unlike the localized group edit reply, which carries
        /// sentence values. Null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceDataContract> _sentencesToSave;
        /// <summary>
        /// Paging for the main listing. These are nullable, so a reply that is not paged leaves
        /// them null, and nothing checks that StartIndex does not exceed EndIndex.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        private System.Nullable<int> _startIndex;
        private System.Nullable<int> _endIndex;
        private System.Nullable<int> _currentPagingStyle;
        /// <summary>
        /// Parameters of the by-code sentence query. FoundSentences is typed as the result set of
        /// the same query, but nothing here checks that its rows came from these parameters.
        /// </summary>
        private GetSentenceListByCodeQueryParametersDataContract _searchCriteria;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetSentenceListByCodeQueryResultSetDataContract> _foundSentences;
        /// <summary>
        /// Fallback chosen for the sentence; null when none is selected.
        /// </summary>
        private SentenceCodeDataContract _selectedFallBackSentence;
        /// <summary>
        /// Search result rows, matching the localized group edit reply and differing from the
        /// display replies.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> _horizontalLanguages;
        /// <summary>
        /// Nullable id of the selected horizontal language; it is not checked against
        /// HorizontalLanguages.
        /// </summary>
        private System.Nullable<long> _selectedHorizontalLanguageId;
        /// <summary>
        /// A second paging set, kept apart from PageNumber, StartIndex and EndIndex so the two
        /// listings can sit on different pages. Each value is null until set.
        /// </summary>
        private System.Nullable<int> _selectFallBackSentencePageNumber;
        private System.Nullable<int> _selectFallBackSentenceStartIndex;
        private System.Nullable<int> _selectFallBackSentenceEndIndex;
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember] 
        public SentenceDataContract SentenceToEdit {
            get {
                return this._sentenceToEdit;
            }
            set {
                this._sentenceToEdit = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> MatchingResults {
            get {
                return this._matchingResults;
            }
            set {
                this._matchingResults = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public SentenceGroupCodeDataContract CurrentGroup {
            get {
                return this._currentGroup;
            }
            set {
                this._currentGroup = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceCodeDataContract> CurrentGroupSentenceList {
            get {
                return this._currentGroupSentenceList;
            }
            set {
                this._currentGroupSentenceList = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceDataContract> SentencesToSave {
            get {
                return this._sentencesToSave;
            }
            set {
                this._sentencesToSave = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public GetSentenceListByCodeQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetSentenceListByCodeQueryResultSetDataContract> FoundSentences {
            get {
                return this._foundSentences;
            }
            set {
                this._foundSentences = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public SentenceCodeDataContract SelectedFallBackSentence {
            get {
                return this._selectedFallBackSentence;
            }
            set {
                this._selectedFallBackSentence = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> HorizontalLanguages {
            get {
                return this._horizontalLanguages;
            }
            set {
                this._horizontalLanguages = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<long> SelectedHorizontalLanguageId {
            get {
                return this._selectedHorizontalLanguageId;
            }
            set {
                this._selectedHorizontalLanguageId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<int> SelectFallBackSentencePageNumber {
            get {
                return this._selectFallBackSentencePageNumber;
            }
            set {
                this._selectFallBackSentencePageNumber = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<int> SelectFallBackSentenceStartIndex {
            get {
                return this._selectFallBackSentenceStartIndex;
            }
            set {
                this._selectFallBackSentenceStartIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<int> SelectFallBackSentenceEndIndex {
            get {
                return this._selectFallBackSentenceEndIndex;
            }
            set {
                this._selectFallBackSentenceEndIndex = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        /// <summary>
        /// Public so the service can create an empty reply and fill members one at a time.
        /// </summary>
        public InitSentenceEditModelResponseMessageGenerated() {
        }
    }
}
