/*
 * Concrete node for a collection of AuctionBidModel value nodes, adding nothing to its generated
 * base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable()]
	public  class AuctionBidModelValueNodeCollectionValueNode : Generated.AuctionBidModelValueNodeCollectionValueNodeGenerated
	{
		
		
	}

}
