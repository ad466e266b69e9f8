/*
 * Validation base for AuctionBidModel. Its OnValidate accepts every node, so any real checks must
 * come from a subclass override.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated

{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;




    
	[Serializable()]
    public abstract class AuctionBidModelValidatorGenerated: NodeValidator<AuctionBidModel>
    {
        protected override bool OnValidate(AuctionBidModel node)
        {
            bool result = true;
            return result;
        }

    }

}
