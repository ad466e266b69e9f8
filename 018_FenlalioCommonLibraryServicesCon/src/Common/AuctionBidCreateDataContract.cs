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
	/// Data Contract for Data Creation of the AuctionBid entity.
	/// The Create Operation receives this DataContract.
	/// </summary>
	[DataContract(Name = "AuctionBidCreate", Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	[Serializable]
	public class AuctionBidCreateDataContract : AuctionBidCreateDataContractGenerated
	{
		/// <summary>
		/// Constructor of AuctionBidCreateDataContract
		/// </summary>
		public AuctionBidCreateDataContract()
		{
		}
	}
}
