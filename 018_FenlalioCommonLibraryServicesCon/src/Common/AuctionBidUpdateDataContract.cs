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
	/// Data Contract for Data Updates of the AuctionBid entity.
	/// The Update Operation receives this DataContract when updating.
	/// </summary>
	[DataContract(Name = "AuctionBidUpdate", Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	[Serializable]
	public class AuctionBidUpdateDataContract : AuctionBidUpdateDataContractGenerated
	{
		/// <summary>
		/// Constructor of AuctionBidUpdateDataContract
		/// </summary>
		public AuctionBidUpdateDataContract()
		{
		}
	}
}
