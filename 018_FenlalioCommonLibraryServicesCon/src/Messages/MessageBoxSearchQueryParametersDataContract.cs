/*
 * Gives the search parameters their public contract name, MessageBoxSearchQueryParameters, and
 * inherits every member unchanged from the generated base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "MessageBoxSearchQueryParameters", Namespace = "http://www.alnedex.pt/commonlibrary/Messages")]
    [Serializable]
    public class MessageBoxSearchQueryParametersDataContract : MessageBoxSearchQueryParametersDataContractGenerated
    {
    }
}
