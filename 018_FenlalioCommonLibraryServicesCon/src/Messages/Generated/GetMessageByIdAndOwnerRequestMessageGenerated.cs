/*
 * Request message for the by-id-and-owner lookup: QueryParameters, a
 * GetMessageByIdAndOwnerQueryParametersDataContract, is the SOAP body, and the two public
 * constructors pass an IRequestCaller or a RequestMessageInfo to RequestMessageDataContract.
 * Because the parameterless constructor is protected, only subclasses can build an instance
 * without either.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract()]
    public partial class GetMessageByIdAndOwnerRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Null until assigned, because the message never creates a parameters object itself.
        /// </summary>
        private GetMessageByIdAndOwnerQueryParametersDataContract _queryParameters;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected GetMessageByIdAndOwnerRequestMessageGenerated()
            : base()
        { }

        public GetMessageByIdAndOwnerRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetMessageByIdAndOwnerRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember()]
        public GetMessageByIdAndOwnerQueryParametersDataContract QueryParameters
        {
            get
            { return _queryParameters; }
            set
            { _queryParameters = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }





    }


}
