namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

/// <summary>
/// Represents a CreditQueueResourceConfiguration Create data contract
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContract(Name = "CreditQueueResourceConfigurationCreate", Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
public class CreditQueueResourceConfigurationCreateDataContract : Generated.CreditQueueResourceConfigurationCreateDataContractGenerated
{
}
}
