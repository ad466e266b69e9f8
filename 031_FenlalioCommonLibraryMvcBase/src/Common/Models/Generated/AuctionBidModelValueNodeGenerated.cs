/*
 * Abstract value node holding one AuctionBidModel. The parameterless constructor leaves the value
 * to the base, and the other passes the model in.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated

{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
	[Serializable()]
	public abstract class AuctionBidModelValueNodeGenerated : MVCEntityModelValueNodeBase<AuctionBidModel>
	{
	
	    
	    	
		public AuctionBidModelValueNodeGenerated(){}
		public AuctionBidModelValueNodeGenerated(AuctionBidModel value):base(value){}
		
	
	}

}
