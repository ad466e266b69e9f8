/*
 * Defines the WCF message contract for a receive-message request: the body carries a list of
 * destination addresses, the content as a string, an NIEClassName string and a list of address
 * GUIDs. Only the four MessageBodyMember properties become body parts; ExtensionData has no such
 * attribute and is not placed in the message. The class has no public parameterless constructor,
 * so a caller must pass an IRequestCaller or a RequestMessageInfo, which goes straight to the base
 * request contract. The public subclass repeats the same three constructors because C# does not
 * inherit them.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ReceiveMessageRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Both lists start as null; nothing here creates an empty list, so readers must allow for
        /// a missing Destinations or AddressIds.
        /// </summary>
        private CustomListDataContract<CommunicationAddressDataContract> _destinations;
        
        private string _contentData;
        
        private string _nIEClassName;
        
        private CustomListDataContract<System.Guid> _addressIds;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot build the request without caller or request info,
        /// while subclasses can still chain to it.
        /// </summary>
        protected ReceiveMessageRequestMessageGenerated()
        {
        }
        
        public ReceiveMessageRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ReceiveMessageRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Body parts have no Order, so they are written alphabetically: AddressIds, ContentData,
        /// Destinations, NIEClassName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<CommunicationAddressDataContract> Destinations
        {
            get
            {
                return this._destinations;
            }
            set
            {
                this._destinations = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContentData
        {
            get
            {
                return this._contentData;
            }
            set
            {
                this._contentData = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NIEClassName
        {
            get
            {
                return this._nIEClassName;
            }
            set
            {
                this._nIEClassName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<System.Guid> AddressIds
        {
            get
            {
                return this._addressIds;
            }
            set
            {
                this._addressIds = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so this value is not sent with the message.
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
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ReceiveMessageRequestMessage : ReceiveMessageRequestMessageGenerated
    {
        /// <summary>
        /// Each base constructor is repeated because constructors are not inherited; removing one
        /// would take away that way of building a ReceiveMessageRequestMessage.
        /// </summary>
        protected ReceiveMessageRequestMessage()
        {
        }
        
        public ReceiveMessageRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ReceiveMessageRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
