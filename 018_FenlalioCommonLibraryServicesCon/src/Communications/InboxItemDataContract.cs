/*
 * Publishes the full inbox item under the data contract name InboxItem and adds nothing to the
 * inherited members; changing that name changes the wire contract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.Serializable()]
    [DataContract(Name="InboxItem", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class InboxItemDataContract: InboxItemDataContractGenerated
    {
    }
}
