using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Response message contract for activating a CounterTypeMapping in the CounterTypeMapping service.
	/// Defines how an activate response message for an CounterTypeMapping should be built.
    ///</summary>
	[MessageContract]
	public class CounterTypeMappingActivateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterTypeMappingActivateResponseMessageGenerated
	{
	}
}
