using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

/// <summary>
/// Data contracts of the Common Contracts.
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Common 
{
	/// <summary>
	/// Data Contract for Data Updates of the AsyncRequest entity.
	/// The Update Operation receives this DataContract when updating.
	/// </summary>
	[DataContract(Name = "AsyncRequestUpdate", Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	[Serializable]
	public class AsyncRequestUpdateDataContract : AsyncRequestUpdateDataContractGenerated
	{
		/// <summary>
		/// Constructor of AsyncRequestUpdateDataContract
		/// </summary>
		public AsyncRequestUpdateDataContract()
		{
		}
	}
}
