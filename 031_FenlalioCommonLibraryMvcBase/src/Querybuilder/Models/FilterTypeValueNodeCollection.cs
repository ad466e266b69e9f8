/*
 * Serializable collection of FilterTypeValueNode entries over nullable FilterTypeDataContract
 * values. All behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class FilterTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<FilterTypeValueNode, FilterTypeDataContract?>
    {
	   public FilterTypeValueNodeCollection() : base()
	   {
	   }
    }

}
