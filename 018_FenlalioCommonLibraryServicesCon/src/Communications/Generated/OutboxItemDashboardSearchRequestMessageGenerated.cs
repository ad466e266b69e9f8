/*
 * Wraps the dashboard search parameters in a message contract, so the query parameter object
 * becomes a body member of the service message. The constructors forward the caller context to
 * RequestMessageDataContract. OutboxItemDashboardSearchRequestMessage derives from this class and
 * repeats the same three constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemDashboardSearchRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private OutboxItemDashboardSearchQueryParametersDataContract _queryParameters;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The protected parameterless constructor is there for the message infrastructure and for
        /// derived types. Code that builds a request calls one of the public constructors.
        /// </summary>
        protected OutboxItemDashboardSearchRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// The constructor passes reqCaller unchanged to the base and sets nothing on this class.
        /// </summary>
        public OutboxItemDashboardSearchRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// The constructor passes reqInfo unchanged to the base. QueryParameters stays null until
        /// it is assigned.
        /// </summary>
        public OutboxItemDashboardSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The body member carries no IsRequired flag, so a request can reach the service with
        /// QueryParameters null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public OutboxItemDashboardSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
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
