using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract class for the request CacheDetail.
    /// </summary>
    [MessageContract]
    public class CacheDetailRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// This request has no body members of its own; everything it carries comes from the base
        /// request type.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Constructor to be used by inheriting classes that provide their own constructor implementations.
        /// The default constructor is disabled because a custom implementation is required.
        /// </summary>
        protected CacheDetailRequestMessageGenerated() { }

        /// <summary>
        /// Initializes a new instance of the CacheDetailRequestMessageGenerated class.
        /// </summary>
        /// <param name="reqCaller">The caller of the request.</param>
        public CacheDetailRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the CacheDetailRequestMessageGenerated class.
        /// </summary>
        /// <param name="reqInfo">Information about the request.</param>
        public CacheDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        
        /// <summary>
        /// ExtensionData lets the message carry unrecognised members through deserialization and
        /// back out again unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            set { _extensionDataField = value; }
            get { return _extensionDataField; }
        }
    }
}
