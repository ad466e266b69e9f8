/*
 * Response for a cache detail request. Its only body member of its own is the Result string, which
 * WCF writes into the message body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract class for the response CacheDetail.
    /// </summary>
    [MessageContract]
    public class CacheDetailResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private string _result;

        /// <summary>
        /// Result
        /// </summary>
        [MessageBodyMember]    
        public string Result 
        {
            get { return _result; }
            set { _result = value; }
        }
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            set { _extensionDataField = value; }
            get { return _extensionDataField; }
        }
        
        /// <summary>
        /// Public parameterless constructor, unlike the request types, so a response can be created
        /// directly and Result filled in afterward.
        /// </summary>
        public CacheDetailResponseMessageGenerated() {}
    }
}
