/*
 * Abstract base that ties MVCEntityModelValueNodeBase to CurrencyRefDataModel. It has an empty
 * constructor and one that passes a given model straight to the base, and neither constructor adds
 * any logic.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
	using System; 
	using Fenlalio.CommonLibrary.MvcLib.Models; 

	[System.Serializable]
	public abstract class CurrencyRefDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<CurrencyRefDataModel>
	{
		#region Constructor
		public CurrencyRefDataModelValueNodeGenerated() : base() 
		{
			#region Implementation
			#endregion
 
		} 

		public CurrencyRefDataModelValueNodeGenerated(CurrencyRefDataModel value) : base(value) 
		{ 
			#region Implementation
			#endregion
		}
		#endregion
	}
}
