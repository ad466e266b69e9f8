/*
 * Abstract node base for AuctionBidModel collections, adding nothing to NodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
					
	[Serializable()]
	public abstract class AuctionBidModelCollectionGenerated : NodeBase<AuctionBidModel>
	{
	}

}
