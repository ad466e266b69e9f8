using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Response message contract for the CUD operation on the AsyncRequest entity in the AsyncRequest service.
	/// Defines how the response message for the creation, update and deletion of AsyncRequest entities should be 
    /// built.
    ///</summary>
	[MessageContract]
	public class CUDAsyncRequestResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CUDAsyncRequestResponseMessageGenerated
	{
	}
}
