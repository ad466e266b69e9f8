/*
 * Public row type for the message-box-and-type listing that inherits all eleven required members
 * and fixes the data contract name to GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet", Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract : GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContractGenerated
    {

        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract()
                    : base()
        { }

    }
}
