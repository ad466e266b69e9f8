/*
 * Response message for the message-info-by-id query whose only SOAP body member, QueryResult,
 * holds a GetMessageInfoByIdQueryQueryResultSetDataContract. The public parameterless constructor
 * creates it with QueryResult null until a service fills it in.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract()]
    public partial class GetMessageInfoByIdQueryResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        private GetMessageInfoByIdQueryQueryResultSetDataContract _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public GetMessageInfoByIdQueryQueryResultSetDataContract QueryResult
        {
            get
            { return _queryResult; }
            set
            { _queryResult = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetMessageInfoByIdQueryResponseMessageGenerated()
                    : base()
        { }


    }


}
