/*
 * Concrete collection of currency models; all of its behaviour comes from the NodeBase-derived
 * generated base.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated; 
	using System; 

	[Serializable]
	public class CurrencyRefDataModelCollection : CurrencyRefDataModelCollectionGenerated 
	{ 
		public CurrencyRefDataModelCollection() : base()  { }
	}
}
