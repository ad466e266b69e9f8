/*
 * Collection node for Excel-option list-of-values entries. It specializes
 * PrimitiveValueNodeCollectionBase with NeedsExcelOptionsLOVValueNode elements and nullable
 * NeedsExcelOptionsLOVDataContract values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	
	[Serializable]
	public class NeedsExcelOptionsLOVValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<NeedsExcelOptionsLOVValueNode, NeedsExcelOptionsLOVDataContract?>
	{
#region Constructors
		public NeedsExcelOptionsLOVValueNodeCollection() : base() { }
#endregion
	}
}
