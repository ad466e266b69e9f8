/*
 * Concrete auction bid model; all fields and behaviour come from AuctionBidModelGenerated.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable()]
	public  class AuctionBidModel : Generated.AuctionBidModelGenerated
	{
		
		
	}
}
