/*
 * Public parameters type for the message-box-and-type listing that inherits the address, type and
 * index members and fixes the data contract name to
 * GetMessagesByMessageBoxAddressAndMessageTypeQueryParameters, whatever the class is called.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "GetMessagesByMessageBoxAddressAndMessageTypeQueryParameters", Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract : GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractGenerated
    {

        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract()
                    : base()
        { }

    }
}
