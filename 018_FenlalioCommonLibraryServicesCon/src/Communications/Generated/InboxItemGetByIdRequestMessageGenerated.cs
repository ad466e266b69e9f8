/*
 * Carries a request to look up one inbox item by its numeric identifier, as a WCF message
 * contract. InboxItemGetByIdRequestMessageGenerated holds the body members and the extension data
 * bag. InboxItemGetByIdRequestMessage derives from it and only forwards its constructors, so
 * callers build the derived type with either a caller object or a request info object, which goes
 * unchanged to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A long cannot be null, so a request whose Id is never set carries 0 rather than leaving
        /// the identifier out.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Nullable, so the flag has three states: true, false, or null when the caller does not
        /// set it.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// NonSerialized keeps this bag out of formatter-based serialization; it is reached only
        /// through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy cannot build a request without a caller
        /// or request info, while subclasses can still chain here.
        /// </summary>
        protected InboxItemGetByIdRequestMessageGenerated()
        : 
                base()
        {
        }
        
        public InboxItemGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
        : 
                base(reqCaller)
        {
        }
        
        public InboxItemGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
        : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// With no Order set, WCF writes body parts in alphabetical order, so GetAuditFields comes
        /// before Id on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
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
        /// Required by IExtensibleDataObject; serializers that honour the interface park
        /// unrecognised elements here so they can be written back out.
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
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemGetByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemGetByIdRequestMessageGenerated
    {
        
        /// <summary>
        /// Chains to the protected base constructor, so the derived class keeps the same
        /// restriction.
        /// </summary>
        protected InboxItemGetByIdRequestMessage()
        : 
                base()
        {
        }
        
        public InboxItemGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
        : 
                base(reqCaller)
        {
        }
        
        public InboxItemGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
        : 
                base(reqInfo)
        {
        }
    }
}
