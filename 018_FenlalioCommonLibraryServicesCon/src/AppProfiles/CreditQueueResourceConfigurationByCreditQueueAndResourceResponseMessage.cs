namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;

/// <summary>
/// Represents a response message for the CreditQueueResourceConfigurationByCreditQueueAndResource operation on the bus
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage : Generated.CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessageGenerated
{
}
}
