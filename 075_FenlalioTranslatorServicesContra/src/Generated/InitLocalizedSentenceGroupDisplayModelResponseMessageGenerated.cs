/*
 * Carries the reply that fills a display model for a localized sentence group: matching sentence
 * rows, the current language and group, paging values, and the horizontal languages with the
 * selected one. Each is a WCF message body member with a plain getter and setter. The service sets
 * whatever it has and the client reads the same fields back; nothing is computed or checked here.
 * The public parameterless constructor lets the service create the reply without a caller, unlike
 * the request types, and the subclass of the same name only derives from it.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitLocalizedSentenceGroupDisplayModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Sentence rows for the current language and group. This is null until the service assigns
        /// a list, so readers must check it before iterating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> _matchingResults;
        private LanguageNameAndCodeDataContract _currentLanguage;
        private SentenceGroupCodeDataContract _currentGroup;
        /// <summary>
        /// The four paging values are nullable ints, so a reply that is not paged leaves them null
        /// rather than 0. Nothing here checks that StartIndex is at most EndIndex or that they
        /// agree with PageNumber.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        private System.Nullable<int> _startIndex;
        private System.Nullable<int> _endIndex;
        /// <summary>
        /// A paging style kept as a raw nullable int rather than an enum, so its meaning lives in
        /// the code that sets and reads it.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        /// <summary>
        /// Uses HorizontalLanguageDataContract, whereas the edit reply uses a search result type
        /// for the same property, so the two replies cannot share one list instance.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalLanguageDataContract> _horizontalLanguages;
        /// <summary>
        /// Nullable id of the chosen entry among HorizontalLanguages; null means none is selected.
        /// No check ties it to an id present in that list.
        /// </summary>
        private System.Nullable<long> _selectedHorizontalLanguageId;
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember] 
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> MatchingResults {
            get {
                return this._matchingResults;
            }
            set {
                this._matchingResults = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public LanguageNameAndCodeDataContract CurrentLanguage {
            get {
                return this._currentLanguage;
            }
            set {
                this._currentLanguage = value;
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
        /// Public, unlike the request messages' protected parameterless constructors, so a service
        /// can create an empty reply and fill it property by property.
        /// </summary>
        public InitLocalizedSentenceGroupDisplayModelResponseMessageGenerated() {
        }
    }
}
