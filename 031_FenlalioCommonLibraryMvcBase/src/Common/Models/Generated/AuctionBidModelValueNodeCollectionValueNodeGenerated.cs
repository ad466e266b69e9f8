/*
 * Abstract collection value node for AuctionBidModelValueNode items wrapping AuctionBidModel,
 * built on the shared MVC base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable()]
	public abstract class AuctionBidModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AuctionBidModelValueNode, AuctionBidModel>
	{
		
	}

}
