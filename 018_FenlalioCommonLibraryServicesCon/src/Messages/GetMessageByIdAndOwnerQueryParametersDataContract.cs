/*
 * Public parameters type for the by-id-and-owner lookup that inherits all four members and fixes
 * the data contract name to GetMessageByIdAndOwnerQueryParameters.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "GetMessageByIdAndOwnerQueryParameters", Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetMessageByIdAndOwnerQueryParametersDataContract : GetMessageByIdAndOwnerQueryParametersDataContractGenerated
    {

        public GetMessageByIdAndOwnerQueryParametersDataContract()
                    : base()
        { }

    }
}
