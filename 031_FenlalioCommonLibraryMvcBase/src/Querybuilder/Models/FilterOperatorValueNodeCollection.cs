/*
 * Serializable collection of FilterOperatorValueNode entries holding nullable
 * FilterOperatorDataContract values. All its behaviour comes from
 * PrimitiveValueNodeCollectionBase, and the constructor only chains to it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class FilterOperatorValueNodeCollection : PrimitiveValueNodeCollectionBase<FilterOperatorValueNode, FilterOperatorDataContract?>
    {
	   public FilterOperatorValueNodeCollection() : base()
	   {
	   }
    }

}
