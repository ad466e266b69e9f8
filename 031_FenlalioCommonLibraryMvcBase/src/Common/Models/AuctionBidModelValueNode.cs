/*
 * Concrete value node holding one AuctionBidModel. Both constructors only pass through to the
 * generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable()]
	public  class AuctionBidModelValueNode : Generated.AuctionBidModelValueNodeGenerated
	{
	
		public AuctionBidModelValueNode () {}
		public AuctionBidModelValueNode (AuctionBidModel data) : base(data) {}
		
	
	}

}
