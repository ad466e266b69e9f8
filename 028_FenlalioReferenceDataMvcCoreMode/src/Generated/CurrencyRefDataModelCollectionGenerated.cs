/*
 * Abstract NodeBase over CurrencyRefDataModel for the currency collection; it adds no properties,
 * and its constructor only calls the base.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel; 

	[System.Serializable]
	public abstract class CurrencyRefDataModelCollectionGenerated : NodeBase<CurrencyRefDataModel>
	{
		#region Properties
		#endregion
		#region Constructor
		protected CurrencyRefDataModelCollectionGenerated() : base() 
		{
			#region Init Rules Implementation
			#endregion
		}
		#endregion
	}
}
