/*
 * Collection node for month list-of-values entries. It specializes
 * PrimitiveValueNodeCollectionBase with MonthLOVValueNode as the element node and a nullable
 * MonthLOVDataContract as the item value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class MonthLOVValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<MonthLOVValueNode, MonthLOVDataContract?>
	{
#region Constructors
		public MonthLOVValueNodeCollection() : base() { }
#endregion
	}
}
