/*
 * Defines the response message for the get-by-unique-identifier call. Its single body member
 * carries the found menu configuration as a MenuConfigurationDataContract, on top of whatever
 * ResponseMessageDataContract contributes. MenuConfigurationGetByUniqueIdentifierResponseMessage
 * derives from it with only a public constructor.
 */
#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Classe MenuConfigurationGetByUniqueIdentifierResponseMessageGenerated.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class MenuConfigurationGetByUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Starts null and stays null until a result is assigned.
        /// </summary>
        private MenuConfigurationDataContract _queryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MenuConfigurationDataContract QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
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
#pragma warning restore 1591
