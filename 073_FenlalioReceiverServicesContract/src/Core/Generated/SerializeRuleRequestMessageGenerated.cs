/*
 * Defines the request message for the serialize-rule operation. It declares no body members of its
 * own, so any content comes from the RequestMessageDataContract base.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class SerializeRuleRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
                [NonSerialized]
                private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so a request cannot be built without a caller or request
        /// info except by a derived type.
        /// </summary>
        protected SerializeRuleRequestMessageGenerated()
        {
        }
        
        public SerializeRuleRequestMessageGenerated(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public SerializeRuleRequestMessageGenerated(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }

                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
    }
}
