/*
 * Concrete auction bid collection with no members beyond AuctionBidModelCollectionGenerated.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using System;

	[Serializable()]
	public  class AuctionBidModelCollection : Generated.AuctionBidModelCollectionGenerated
	{
		
	}
}
