/*
 * Defines the response message for the serialize-rule operation. It has no body members of its
 * own, so any content comes from ResponseMessageDataContract.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class SerializeRuleResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
                /// <summary>
                /// This property has no MessageBodyMember attribute, so the extension data is not
                /// written into the message body.
                /// </summary>
                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
        
        public SerializeRuleResponseMessageGenerated()
        {
        }
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}
