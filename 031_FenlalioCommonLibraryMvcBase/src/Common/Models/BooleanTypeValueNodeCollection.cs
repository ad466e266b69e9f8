/*
 * Serializable collection of BooleanTypeValueNode items, each carrying a nullable
 * BooleanTypeDataContract, with all behaviour from the primitive collection base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models

{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts.Common; 

	[Serializable()]
	public  class BooleanTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<BooleanTypeValueNode,BooleanTypeDataContract?>
	{
	
	     
        public BooleanTypeValueNodeCollection() {}
	
	}

}
