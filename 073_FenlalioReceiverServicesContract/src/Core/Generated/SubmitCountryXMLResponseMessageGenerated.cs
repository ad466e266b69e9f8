/*
 * Defines the response to a country-XML submission. It carries one bool result in the body,
 * alongside whatever ResponseMessageDataContract adds.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class SubmitCountryXMLResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// A bool defaults to false, so a response built without setting Success reports
                /// false.
                /// </summary>
                [MessageBodyMember]
                public bool Success
                {
                    get { return _success; }
                    set 
                    {
                        _success = value;
                    }
                }
                
                /// <summary>
                /// The extension data is marked as neither a body member nor a header, so it is not
                /// part of the message.
                /// </summary>
                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
        
        public SubmitCountryXMLResponseMessageGenerated()
        {
        }
        
        private bool _success;
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}
