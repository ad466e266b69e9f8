/*
 * Exposes the dashboard search parameters under the contract name
 * InboxItemDashboardSearchQueryParameters; every filter, paging and ordering member comes from the
 * base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.Serializable()]
    [DataContract(Name="InboxItemDashboardSearchQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class InboxItemDashboardSearchQueryParametersDataContract: InboxItemDashboardSearchQueryParametersDataContractGenerated
    {
    }
}
