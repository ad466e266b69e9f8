/*
 * Request message for a document search. It carries one body part, the query parameters, in
 * addition to whatever RequestMessageDataContract adds. The public constructors take an
 * IRequestCaller or a RequestMessageInfo and pass it straight to the base. The parameterless
 * constructor is protected, so only derived types such as DocumentSearchRequestMessage can call
 * it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DocumentSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// No constructor creates this object, so QueryParameters stays null until the caller
        /// assigns it.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchQueryParametersDataContract _queryParameters;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected DocumentSearchRequestMessageGenerated() : 
                base()
        {
        }

        public DocumentSearchRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public DocumentSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// This is the only member placed in the message body. Its contents follow the
        /// data-contract rules of DocumentSearchQueryParametersDataContract, including the required
        /// Code element.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchQueryParametersDataContract QueryParameters
        {
            get { return _queryParameters; }
            set { _queryParameters = value; }
        }

        /// <summary>
        /// This property has no body or header attribute, so it never becomes part of the message
        /// itself.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
