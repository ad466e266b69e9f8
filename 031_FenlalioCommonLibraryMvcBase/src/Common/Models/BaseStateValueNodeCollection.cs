/*
 * Serializable collection of BaseStateValueNode items that carry nullable BaseStateDataContract
 * values. It relies entirely on the primitive collection base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models

{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts.Common; 

	[Serializable()]
	public  class BaseStateValueNodeCollection : PrimitiveValueNodeCollectionBase<BaseStateValueNode,BaseStateDataContract?>
	{
	
	     
        public BaseStateValueNodeCollection() {}
	
	}

}
