/*
 * Gives InboxItemCreateDataContractGenerated the wire name InboxItemCreate while adding no
 * members; every field and property comes from the base type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.Serializable()]
    [DataContract(Name="InboxItemCreate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class InboxItemCreateDataContract: InboxItemCreateDataContractGenerated
    {
    }
}
