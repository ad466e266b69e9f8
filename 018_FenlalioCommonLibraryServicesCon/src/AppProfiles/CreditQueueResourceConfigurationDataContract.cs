namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

/// <summary>
/// Represents a CreditQueueResourceConfiguration data
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContract(Name = "CreditQueueResourceConfiguration", Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
public class CreditQueueResourceConfigurationDataContract : Generated.CreditQueueResourceConfigurationDataContractGenerated
{
}
}
