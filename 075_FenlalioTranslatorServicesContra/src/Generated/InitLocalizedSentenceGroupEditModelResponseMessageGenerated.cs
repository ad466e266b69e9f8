/*
 * Carries the reply used to build an edit model for a localized sentence group: matching sentence
 * rows, the current language and group, the horizontal languages with the selected id, and a list
 * of sentence values to save. Unlike the display reply it has no paging values, and its horizontal
 * language list holds search result rows. All members are plain WCF body members with no logic, so
 * the service fills them and the client reads them unchanged.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitLocalizedSentenceGroupEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> _matchingResults;
        private LanguageNameAndCodeDataContract _currentLanguage;
        private SentenceGroupCodeDataContract _currentGroup;
        /// <summary>
        /// Search result rows rather than the HorizontalLanguageDataContract used by the display
        /// reply, so code mapping one reply to the other must convert each item.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> _horizontalLanguages;
        /// <summary>
        /// Null when no horizontal language is selected; it is not validated against the ids in
        /// HorizontalLanguages.
        /// </summary>
        private System.Nullable<long> _selectedHorizontalLanguageId;
        /// <summary>
        /// Sentence values to save. This is null until set, and nothing here guards against
        /// duplicates or an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceValueDataContract> _sentenceValuesToSave;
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceValueDataContract> SentenceValuesToSave {
            get {
                return this._sentenceValuesToSave;
            }
            set {
                this._sentenceValuesToSave = value;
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
        /// Public so the service can create an empty reply with no caller and set members one at a
        /// time.
        /// </summary>
        public InitLocalizedSentenceGroupEditModelResponseMessageGenerated() {
        }
    }
}
