namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

/// <summary>
/// Representes a Credit Queue Entry
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContract(Name = "CreditQueueEntryUpdate", Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
public class CreditQueueEntryUpdateDataContract : Generated.CreditQueueEntryUpdateDataContractGenerated
{
}
}
