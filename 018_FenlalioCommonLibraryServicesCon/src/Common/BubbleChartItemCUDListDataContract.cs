using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	/// <summary>
	/// List to Create, Update and Delete an entity of the DataContracts.
	/// </summary>
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	[Serializable]
    public class BubbleChartItemCUDListDataContract : CUDListDataContract<BubbleChartItemCreateDataContract, BubbleChartItemUpdateDataContract>
	{
		/// <summary>
		/// Constructor of BubbleChartItemCUDListDataContract
		/// </summary>
		public BubbleChartItemCUDListDataContract()
		{
		}
	}
}
