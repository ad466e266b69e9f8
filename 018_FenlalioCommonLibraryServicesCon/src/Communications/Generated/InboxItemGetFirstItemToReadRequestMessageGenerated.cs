/*
 * Carries a request for the first inbox item to read, with no identifier or filter; its only body
 * member is the GetAuditFields flag. InboxItemGetFirstItemToReadRequestMessage derives from
 * InboxItemGetFirstItemToReadRequestMessageGenerated and only forwards its three constructors.
 * Callers therefore build the derived type with a caller object or a request info object, and that
 * object is passed unchanged to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemGetFirstItemToReadRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null means the flag was not given; true and false are sent as they are.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Excluded from formatter serialization; it is filled and read only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected: outside code must supply a caller or request info, while derived classes can
        /// still chain here.
        /// </summary>
        protected InboxItemGetFirstItemToReadRequestMessageGenerated()
        : 
                base()
        {
        }
        
        /// <summary>
        /// Passes reqCaller to the base unchanged; this class stores nothing from it.
        /// </summary>
        public InboxItemGetFirstItemToReadRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
        : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Passes reqInfo to the base unchanged.
        /// </summary>
        public InboxItemGetFirstItemToReadRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
        : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The single body part of this message, so the body holds nothing but this flag.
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
        /// Backs IExtensibleDataObject; nothing in this class reads or writes the bag itself.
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
    public partial class InboxItemGetFirstItemToReadRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemGetFirstItemToReadRequestMessageGenerated
    {
        
        protected InboxItemGetFirstItemToReadRequestMessage()
        : 
                base()
        {
        }
        
        /// <summary>
        /// Forwards the caller to the base class's constructor that takes a caller.
        /// </summary>
        public InboxItemGetFirstItemToReadRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
        : 
                base(reqCaller)
        {
        }
        
        public InboxItemGetFirstItemToReadRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
        : 
                base(reqInfo)
        {
        }
    }
}
