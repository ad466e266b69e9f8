/*
 * Result set contract for the owner-code count that adds nothing to its base; the Name argument
 * sets the contract name clients see, so renaming the class leaves that name unchanged.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [Serializable]
    [DataContract(Name = "CountSentOrReceivedMessagesByOwnerCodeQueryResultSet",
        Namespace = "http://schemas.example/commonlibrary/Messages")]
    public class CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract :
        Generated.CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContractGenerated
    {
    }
}
