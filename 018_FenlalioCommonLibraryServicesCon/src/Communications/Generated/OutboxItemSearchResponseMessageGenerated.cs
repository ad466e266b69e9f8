/*
 * Returns the outcome of an outbox item search as a WCF message contract. Its single body member,
 * QueryResult, is a CustomListDataContract of OutboxItemManagementConsoleDataContract entries. No
 * constructor is declared, so the implicit public parameterless one calls the
 * ResponseMessageDataContract base, and the derived OutboxItemSearchResponseMessage adds nothing.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Nothing in this class creates the list, so it is null until assigned and readers should
        /// allow for a null QueryResult.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<OutboxItemManagementConsoleDataContract> _queryResult;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<OutboxItemManagementConsoleDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemSearchResponseMessageGenerated {
    }
}
