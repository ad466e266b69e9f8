/*
 * Defines the WCF message contract for a message-template search request, whose single body part
 * is the query-parameters data contract. Instances come only through the constructors that hand a
 * request caller or request information to the shared request base class, and a thin subclass in
 * the parent namespace repeats that same constructor set.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class MessageTemplateSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Stays null until a caller assigns query parameters; nothing in this class checks for
        /// that before sending.
        /// </summary>
        private MessageTemplateSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// NonSerialized keeps formatter serialization from writing this field; it exists only to
        /// back the IExtensibleDataObject property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the hierarchy cannot build a request that lacks caller or
        /// request information.
        /// </summary>
        protected MessageTemplateSearchRequestMessageGenerated()
        {
        }
        
        public MessageTemplateSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public MessageTemplateSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MessageTemplateSearchQueryParametersDataContract QueryParameters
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
        
        /// <summary>
        /// Gets or sets structure that contains extra data. 
        /// For more information see http://msdn.microsoft.com/en-us/library/ms229469.aspx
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
