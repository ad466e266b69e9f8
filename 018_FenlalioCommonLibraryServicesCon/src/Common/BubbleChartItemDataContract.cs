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
	/// Data Transfer Object (DTO) BubbleChartItemDataContract.
	/// </summary>
	[DataContract(Name = "BubbleChartItem", Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	[Serializable]
	public class BubbleChartItemDataContract : BubbleChartItemDataContractGenerated
	{
		/// <summary>
		/// Constructor of BubbleChartItemDataContract.
		/// </summary>
		public BubbleChartItemDataContract()
		{
		}
	}
}
