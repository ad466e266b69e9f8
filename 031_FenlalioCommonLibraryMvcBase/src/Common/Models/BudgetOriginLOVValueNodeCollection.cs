/*
 * Typed collection of BudgetOriginLOVValueNode items holding nullable BudgetOriginLOVDataContract
 * values; it adds only a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public class BudgetOriginLOVValueNodeCollection : PrimitiveValueNodeCollectionBase<BudgetOriginLOVValueNode, BudgetOriginLOVDataContract?>
    {
		public BudgetOriginLOVValueNodeCollection()
		{
		}
    }
}
