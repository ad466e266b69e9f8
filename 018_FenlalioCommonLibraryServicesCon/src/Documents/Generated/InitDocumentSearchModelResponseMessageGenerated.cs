/*
 * Carries the body of a WCF response with search result sets, the criteria used, an
 * advanced-parameters flag, a list of selected ids, and buyer and supplier process codes. Each
 * property is a plain field-backed message body member, sent under its own name with no checks or
 * copying.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;


    [MessageContractAttribute()]
    public class InitDocumentSearchModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This member is named MatchingResults, in the plural, and holds
        /// DocumentSearchQueryResultSetDataContract items. The management responses use
        /// MatchingResult with a different item type, so code handling both cannot use one property
        /// name.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentSearchQueryResultSetDataContract> _matchingResults;
        
        private DocumentSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// The flag is nullable, so an unset value is null rather than false. Reading .Value
        /// without a HasValue check throws.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        /// <summary>
        /// Selected ids are held as long values and are neither de-duplicated nor sorted here. The
        /// getter returns the same list instance that was set.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedIds;
        
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        /// <summary>
        /// NonSerialized excludes this field from serializers that honour that attribute. It is
        /// accessed only via ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentSearchQueryResultSetDataContract> MatchingResults {
            get {
                return this._matchingResults;
            }
            set {
                this._matchingResults = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public DocumentSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedIds {
            get {
                return this._selectedIds;
            }
            set {
                this._selectedIds = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer {
            get {
                return this._processCodeBuyer;
            }
            set {
                this._processCodeBuyer = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier {
            get {
                return this._processCodeSupplier;
            }
            set {
                this._processCodeSupplier = value;
            }
        }
        
        /// <summary>
        /// ExtensionData satisfies IExtensibleDataObject. Since it lacks a MessageBodyMember
        /// attribute, it is not a body part itself.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
