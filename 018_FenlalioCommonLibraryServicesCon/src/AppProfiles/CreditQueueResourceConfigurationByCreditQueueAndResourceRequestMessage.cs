namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;

/// <summary>
/// Message that represents a request message for the CreditQueueResourceConfigurationByCreditQueueAndResource operation on the bus
/// </summary>
[System.ServiceModel.MessageContractAttribute()]
public class CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage : Generated.CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessageGenerated
{
	/// <summary>
	/// Internal Usage (prevents empty construction)
	/// </summary>
	protected CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage() : base()
	{
	}

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="reqCaller"></param>
	public CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage(IRequestCaller reqCaller) : base(reqCaller){
	}

	/// <summary>
	/// Constructor by RequestMessageInfo
	/// </summary>
	/// <param name="reqInfo"></param>
	public CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){
	}
}
}
