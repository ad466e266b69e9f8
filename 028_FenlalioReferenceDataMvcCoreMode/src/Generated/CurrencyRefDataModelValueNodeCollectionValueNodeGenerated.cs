/*
 * Abstract base for a value node that holds many CurrencyRefDataModelValueNode items of
 * CurrencyRefDataModel; it binds the generic collection base to these types and adds no rules of
 * its own.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
	using Fenlalio.CommonLibrary.MvcLib.Models; 

	[System.Serializable]
	public abstract class CurrencyRefDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CurrencyRefDataModelValueNode, CurrencyRefDataModel>
	{
		#region Constructor
		protected CurrencyRefDataModelValueNodeCollectionValueNodeGenerated() : base() 
		{
			#region Init Rules Implementation
			#endregion
		}
		#endregion
	}
}
