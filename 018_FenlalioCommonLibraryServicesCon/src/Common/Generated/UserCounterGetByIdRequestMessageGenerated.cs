namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Security.Permissions;
    using System;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Collections;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract(IsWrapped=false)]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UserCounterGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        private long _id;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        protected UserCounterGetByIdRequestMessageGenerated() : 
                base() {
        }
        
        public UserCounterGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public UserCounterGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember()]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
