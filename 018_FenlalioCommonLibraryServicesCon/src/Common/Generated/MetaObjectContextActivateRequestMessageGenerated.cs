/*
 * Defines a WCF message contract whose only body part is an EntityIdListDataRecord named
 * MetaObjectContextsToActivate. A request is built through the base request type from either a
 * caller or request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MetaObjectContextActivateRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private global::Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _metaObjectContextsToActivate;
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy must build a request through one of the
        /// public constructors, which pass the caller or request info to the base.
        /// </summary>
        protected MetaObjectContextActivateRequestMessageGenerated()
        {
        }
        
        public MetaObjectContextActivateRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MetaObjectContextActivateRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Marked as a body member, so it is serialized into the message body; it stays null unless
        /// a caller assigns it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord MetaObjectContextsToActivate
        {
            get
            {
                return _metaObjectContextsToActivate;
            }
            set
            {
                _metaObjectContextsToActivate = value;
            }
        }
        
        /// <summary>
        /// Has no message member attribute, so under the message contract it is not written as a
        /// part of the message.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
