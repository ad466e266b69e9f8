namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboxItem", Namespace="http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemDataContract : Generated.OutboxItemDataContractGenerated
    {
    }
}
