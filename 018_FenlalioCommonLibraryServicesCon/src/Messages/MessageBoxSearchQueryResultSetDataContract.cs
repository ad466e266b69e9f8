/*
 * Gives the result row its public contract name, MessageBoxSearchQueryResultSet, and inherits
 * every member unchanged from the generated base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "MessageBoxSearchQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Messages")]
    [Serializable]
    public class MessageBoxSearchQueryResultSetDataContract : MessageBoxSearchQueryResultSetDataContractGenerated
    {
    }
}
