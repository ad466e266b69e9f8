/*
 * Concrete value node for a collection of currency model value nodes; it adds nothing to its
 * generated base.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated; 
	using System; 

	[Serializable]
	public class CurrencyRefDataModelValueNodeCollectionValueNode : CurrencyRefDataModelValueNodeCollectionValueNodeGenerated
	{ 
		public CurrencyRefDataModelValueNodeCollectionValueNode() : base()  { }
	}
}
