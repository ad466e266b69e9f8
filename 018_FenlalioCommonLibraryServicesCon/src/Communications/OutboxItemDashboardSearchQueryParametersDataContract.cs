namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboxItemDashboardSearchQueryParameters", Namespace="http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemDashboardSearchQueryParametersDataContract : Generated.OutboxItemDashboardSearchQueryParametersDataContractGenerated
    {
    }
}
