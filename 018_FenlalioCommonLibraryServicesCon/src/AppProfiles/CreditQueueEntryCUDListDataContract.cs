namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
using Fenlalio.CommonLibrary.SOA;
/// <summary>
/// Represents a CreditQueueEntry CUD List data contract
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContract(Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
public class CreditQueueEntryCUDListDataContract : CUDListDataContract<CreditQueueEntryCreateDataContract, CreditQueueEntryUpdateDataContract>
{
}
}
