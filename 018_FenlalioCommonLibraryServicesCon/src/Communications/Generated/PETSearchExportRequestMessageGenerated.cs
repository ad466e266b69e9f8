/*
 * Requests an export of a PET search as a WCF message contract. Its one body member,
 * QueryParameters, is a PETSearchQueryParametersDataContract holding the filters, dates and index
 * range. Caller and request information reach the RequestMessageDataContract base through the
 * forwarding constructors. The derived PETSearchExportRequestMessage repeats these because C#
 * constructors are not inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETSearchExportRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No constructor sets it, so it stays null until the caller assigns the parameters. The
        /// required StartDate and EndDate live inside that object.
        /// </summary>
        private PETSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Protected, so outside code must supply either an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected PETSearchExportRequestMessageGenerated() : 
                base() {
        }
        
        public PETSearchExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PETSearchExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PETSearchQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETSearchExportRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETSearchExportRequestMessageGenerated {

        protected PETSearchExportRequestMessage() : 
                base() {
        }
        
        public PETSearchExportRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PETSearchExportRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
