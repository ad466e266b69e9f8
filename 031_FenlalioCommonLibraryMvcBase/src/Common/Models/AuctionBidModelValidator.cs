/*
 * Concrete validator for AuctionBidModel, inheriting its rules from
 * AuctionBidModelValidatorGenerated.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;


	[Serializable()]
	public  class AuctionBidModelValidator : Generated.AuctionBidModelValidatorGenerated
	{


	}

}
