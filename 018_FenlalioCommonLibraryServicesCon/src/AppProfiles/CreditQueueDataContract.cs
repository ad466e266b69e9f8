namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

/// <summary>
/// Represents the credit queue data
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContract(Name = "CreditQueue", Namespace = "http://www.contracts.example/commonlibrary/AppProfiles")]
public class CreditQueueDataContract : Generated.CreditQueueDataContractGenerated
{
}
}
