/*
 * Defines the request for one outbox item by identifier, as a message contract whose body holds Id
 * and GetAuditFields. The constructors forward the caller context to RequestMessageDataContract.
 * OutboxItemGetByIdRequestMessage derives from this class and repeats the same constructors. The
 * reply type is OutboxItemGetByIdResponseMessage.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemGetByIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private long _id;
        
        private System.Nullable<bool> _getAuditFields;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so code outside the class hierarchy must build the
        /// request with a caller or with request info.
        /// </summary>
        protected OutboxItemGetByIdRequestMessageGenerated() : 
                base()
        {
        }
        
        public OutboxItemGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public OutboxItemGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Id is a plain long with no nullable wrapper, so a request whose Id was never assigned
        /// asks for id 0.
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
        
        /// <summary>
        /// A three-state flag, where null leaves the choice unstated. It matches GetAuditFields on
        /// the dashboard search parameters.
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
