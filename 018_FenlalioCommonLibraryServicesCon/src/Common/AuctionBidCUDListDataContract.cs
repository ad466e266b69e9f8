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
    public class AuctionBidCUDListDataContract : CUDListDataContract<AuctionBidCreateDataContract, AuctionBidUpdateDataContract>
	{
		/// <summary>
		/// Constructor of AuctionBidCUDListDataContract
		/// </summary>
		public AuctionBidCUDListDataContract()
		{
		}
	}
}
