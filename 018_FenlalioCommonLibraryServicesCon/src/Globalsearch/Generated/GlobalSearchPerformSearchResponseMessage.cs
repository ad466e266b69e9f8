/*
 * Defines the response returned by a global search. It has one body part, MatchingResults, of type
 * GlobalSearchResultsDataContract, plus an empty derived class. With no declared constructors,
 * both classes get the public parameterless one, and the service fills MatchingResults after
 * construction.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GlobalSearchPerformSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until the service assigns results; nothing here creates an empty result object.
        /// </summary>
        private GlobalSearchResultsDataContract _matchingResults;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public GlobalSearchResultsDataContract MatchingResults {
            get {
                return this._matchingResults;
            }
            set {
                this._matchingResults = value;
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
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    /// <summary>
    /// Adds nothing to the ...Generated base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class GlobalSearchPerformSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GlobalSearchPerformSearchResponseMessageGenerated {
    }
}

#pragma warning restore 1591
