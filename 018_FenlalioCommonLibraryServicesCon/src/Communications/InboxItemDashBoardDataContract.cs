/*
 * Publishes the dashboard view of an inbox item on the wire as InboxItemDashBoard, with all four
 * members inherited unchanged.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.Serializable()]
    [DataContract(Name="InboxItemDashBoard", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class InboxItemDashBoardDataContract: InboxItemDashBoardDataContractGenerated
    {
    }
}
