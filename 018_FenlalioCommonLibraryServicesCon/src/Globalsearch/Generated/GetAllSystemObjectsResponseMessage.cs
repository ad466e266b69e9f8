/*
 * Defines the response that carries every system object. It is built as a ...Generated class with
 * one body part, QueryResult, and an empty derived class that gives it its public name. Neither
 * class declares a constructor, so both get the public parameterless one, and the service fills
 * QueryResult after construction.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetAllSystemObjectsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stays null until assigned, because the class never creates a list itself.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SystemObjectManagementConsoleDataContract> _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SystemObjectManagementConsoleDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Not marked as a body member or header, so it is not sent as part of the message.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    [System.ServiceModel.MessageContractAttribute()]
    public class GetAllSystemObjectsResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GetAllSystemObjectsResponseMessageGenerated {
    }
}

#pragma warning restore 1591
