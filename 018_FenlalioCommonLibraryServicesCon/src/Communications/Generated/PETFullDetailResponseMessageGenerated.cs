/*
 * Returns the full detail of one PET item as a WCF message contract with a single body member,
 * QueryResult, of type PETFullDetailQueryResultSetDataContract. No constructor is declared, so the
 * implicit public parameterless one calls the ResponseMessageDataContract base. The derived
 * PETFullDetailResponseMessage adds nothing.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETFullDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Null until assigned, so a response built without it carries no detail record and readers
        /// must check for null.
        /// </summary>
        private PETFullDetailQueryResultSetDataContract _queryResult;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PETFullDetailQueryResultSetDataContract QueryResult {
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
    public partial class PETFullDetailResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETFullDetailResponseMessageGenerated {
    }
}
