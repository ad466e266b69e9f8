namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
using Fenlalio.CommonLibrary.SOA;
/// <summary>
/// Represents a CreditQueueResourceConfiguration CUD List data contract
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContract(Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
public class CreditQueueResourceConfigurationCUDListDataContract : CUDListDataContract<CreditQueueResourceConfigurationCreateDataContract, CreditQueueResourceConfigurationUpdateDataContract>
{
}
}
