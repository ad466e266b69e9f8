/*
 * Carries a Version and a Norm plus an optional audit-fields flag as the WCF body of a request for
 * all industrial classification entries of that version and norm. The generated class holds the
 * three body values, and the partial subclass forwards its constructors to
 * RequestMessageDataContract. The reply is an
 * IndustrialClassificationRefDataGetAllVersionedResponseMessage whose list uses the same entry
 * contract as GetAll. Unlike on the entry contracts, Version and Norm here have no IsRequired
 * marker, so either may be absent or null.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class IndustrialClassificationRefDataGetAllVersionedRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Free text matched against entries' Version. This class does not check it.
        /// </summary>
        private string _version;

        /// <summary>
        /// Sent alongside Version. Both are plain strings with no validation here.
        /// </summary>
        private string _norm;

        /// <summary>
        /// Three-state flag: null leaves the choice to the receiver.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Not serialized by formatters. It only holds unknown elements for IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info.
        /// </summary>
        protected IndustrialClassificationRefDataGetAllVersionedRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Forwards the caller unchanged.
        /// </summary>
        public IndustrialClassificationRefDataGetAllVersionedRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards request info unchanged.
        /// </summary>
        public IndustrialClassificationRefDataGetAllVersionedRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }

        /// <summary>
        /// Its own body element. A null Version is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        /// <summary>
        /// Its own body element, separate from Version.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Norm
        {
            get
            {
                return this._norm;
            }
            set
            {
                this._norm = value;
            }
        }


        /// <summary>
        /// Optional flag, carried the same way as on the other request messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Preserves elements this contract does not define across re-serialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [System.ServiceModel.MessageContractAttribute]
    public partial class IndustrialClassificationRefDataGetAllVersionedRequestMessage : IndustrialClassificationRefDataGetAllVersionedRequestMessageGenerated
    {
        
        /// <summary>
        /// Keeps the two creation paths of the generated class and adds no state.
        /// </summary>
        protected IndustrialClassificationRefDataGetAllVersionedRequestMessage()
        {
        }
        
        public IndustrialClassificationRefDataGetAllVersionedRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public IndustrialClassificationRefDataGetAllVersionedRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
