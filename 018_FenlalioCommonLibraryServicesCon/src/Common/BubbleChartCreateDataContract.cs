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
	/// Data Contract for Data Creation of the BubbleChart entity.
	/// The Create Operation receives this DataContract.
	/// </summary>
	[DataContract(Name = "BubbleChartCreate", Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	[Serializable]
	public class BubbleChartCreateDataContract : BubbleChartCreateDataContractGenerated
	{
		/// <summary>
		/// Constructor of BubbleChartCreateDataContract
		/// </summary>
		public BubbleChartCreateDataContract()
		{
		}
	}
}
