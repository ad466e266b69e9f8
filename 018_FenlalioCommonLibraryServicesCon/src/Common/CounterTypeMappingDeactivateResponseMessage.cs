using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Response message contract for deactivating a CounterTypeMapping in the CounterTypeMapping service.
	/// Defines how the response message for deactivating an CounterTypeMapping is built.
    ///</summary>
	[MessageContract]
	public class CounterTypeMappingDeactivateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterTypeMappingDeactivateResponseMessageGenerated
	{
	}
}
