namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using Fenlalio.CommonLibrary.SOA;


    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemCUDListDataContract : CUDListDataContract<OutboxItemCreateDataContract, OutboxItemUpdateDataContract>
    {
    }
}
