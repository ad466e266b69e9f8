/*
 * Asks for the full detail of one PET item as a WCF message contract whose body carries
 * UniqueIdentifier, PETId and IsPlatformExternalItem. Caller and request information pass to the
 * RequestMessageDataContract base through the constructors. The derived
 * PETFullDetailRequestMessage in the outer namespace repeats each constructor, because C#
 * constructors are not inherited, and forwards to this class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETFullDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// UniqueIdentifier and PETId are independent. Nothing here requires one, the other or
        /// both, so a request can go out with both null.
        /// </summary>
        private string _uniqueIdentifier;
        
        /// <summary>
        /// A nullable long, so an absent id is null rather than zero.
        /// </summary>
        private System.Nullable<long> _pETId;
        
        /// <summary>
        /// A plain bool, so it is false unless set and is always present in the body.
        /// </summary>
        private bool _isPlatformExternalItem;
        
        /// <summary>
        /// Protected, leaving the IRequestCaller and RequestMessageInfo overloads as the public
        /// ways to create a request.
        /// </summary>
        protected PETFullDetailRequestMessageGenerated() : 
                base() {
        }
        
        public PETFullDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PETFullDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PETId {
            get {
                return this._pETId;
            }
            set {
                this._pETId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool IsPlatformExternalItem {
            get {
                return this._isPlatformExternalItem;
            }
            set {
                this._isPlatformExternalItem = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETFullDetailRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETFullDetailRequestMessageGenerated {

        protected PETFullDetailRequestMessage() : 
                base() {
        }
        
        public PETFullDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PETFullDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
