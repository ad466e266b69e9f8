/*
 * Serializable collection of DataTypeValueNode entries over nullable DataTypeDataContract values.
 * All behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class DataTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DataTypeValueNode, DataTypeDataContract?>
    {
	   public DataTypeValueNodeCollection() : base()
	   {
	   }
    }

}
