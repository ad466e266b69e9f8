/*
 * Concrete collection of PlanedAcquisitonsExcelOptionsLOVValueNode items whose values are the
 * nullable enum PlanedAcquisitonsExcelOptionsLOVDataContract; its constructor only chains to
 * PrimitiveValueNodeCollectionBase and adds nothing.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion
    
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [global::System.Serializable]
    public partial class PlanedAcquisitonsExcelOptionsLOVValueNodeCollection : PrimitiveValueNodeCollectionBase<PlanedAcquisitonsExcelOptionsLOVValueNode, PlanedAcquisitonsExcelOptionsLOVDataContract?>
    {
		public PlanedAcquisitonsExcelOptionsLOVValueNodeCollection()
			:	base()
		{}   
	}
}
