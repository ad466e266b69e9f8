namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
	/// A message contract for the TriggerCountersUpdate response message.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06    
	/// project: CommonLibrary
	/// </remarks>
	[MessageContract()]
    public class TriggerCountersUpdateResponseMessage: Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.TriggerCountersUpdateResponseMessageGenerated
    {
    }
}
