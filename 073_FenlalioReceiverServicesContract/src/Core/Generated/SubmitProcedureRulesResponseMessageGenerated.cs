/*
 * Defines the reply to a procedure-rules submission: a single bool in the body, plus whatever
 * ResponseMessageDataContract adds.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class SubmitProcedureRulesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// Success defaults to false, so a caller cannot tell a failure from a response
                /// whose Success was never set.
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
                /// The extension data has no message attribute, so it is not sent in this message.
                /// </summary>
                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
        
        public SubmitProcedureRulesResponseMessageGenerated()
        {
        }
        
        private bool _success;
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    }
}
