/*
 * Carries the reply used to build a display model for one sentence. It holds the sentence itself,
 * its values across languages, the current group and the sentences listed in that group, a
 * fallback sentence, paging values, and the horizontal languages with the selected id. Every
 * member is a WCF body member backed by a plain field, so the type holds whatever the service sets
 * and performs no checks or calculations. It differs from the localized group display reply mainly
 * in carrying a single sentence and a fallback, while sharing the same paging and horizontal
 * language members.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitSentenceDisplayModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        private SentenceDataContract _sentenceToDisplay;
        /// <summary>
        /// Rows of a query for this sentence's values in all languages. The group replies differ:
        /// they list the sentences of one language and group.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> _matchingResults;
        private SentenceGroupCodeDataContract _currentGroup;
        /// <summary>
        /// Code entries for the sentences in CurrentGroup; null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceCodeDataContract> _currentGroupSentenceList;
        /// <summary>
        /// A single sentence code, null when the service sets no fallback. Nothing here ties it to
        /// an entry in CurrentGroupSentenceList.
        /// </summary>
        private SentenceCodeDataContract _fallBackSentence;
        /// <summary>
        /// Paging values for the listing. They are nullable ints left null when not paged, with no
        /// check that StartIndex does not exceed EndIndex.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        private System.Nullable<int> _startIndex;
        private System.Nullable<int> _endIndex;
        /// <summary>
        /// Raw nullable int, so valid styles are decided by the code that sets and reads it.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalLanguageDataContract> _horizontalLanguages;
        /// <summary>
        /// Nullable id of the selected entry in HorizontalLanguages; null means no selection.
        /// </summary>
        private System.Nullable<long> _selectedHorizontalLanguageId;
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember] 
        public SentenceDataContract SentenceToDisplay {
            get {
                return this._sentenceToDisplay;
            }
            set {
                this._sentenceToDisplay = value;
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
        public SentenceCodeDataContract FallBackSentence {
            get {
                return this._fallBackSentence;
            }
            set {
                this._fallBackSentence = value;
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalLanguageDataContract> HorizontalLanguages {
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

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        /// <summary>
        /// Public parameterless constructor, so the service can build an empty reply and set
        /// members one by one.
        /// </summary>
        public InitSentenceDisplayModelResponseMessageGenerated() {
        }
    }
}
