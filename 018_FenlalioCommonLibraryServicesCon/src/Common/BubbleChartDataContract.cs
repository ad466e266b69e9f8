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
	/// Data Transfer Object (DTO) BubbleChartDataContract.
	/// </summary>
	[DataContract(Name = "BubbleChart", Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	[Serializable]
	public class BubbleChartDataContract : BubbleChartDataContractGenerated
	{
		/// <summary>
		/// Constructor of BubbleChartDataContract.
		/// </summary>
		public BubbleChartDataContract()
		{
		}
	}
}
