/*
 * Value node that wraps one currency model, either empty or around a given model, and is built
 * entirely by the generated base.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
	using System; 

	[Serializable]
	public class CurrencyRefDataModelValueNode : CurrencyRefDataModelValueNodeGenerated
	{ 
		public CurrencyRefDataModelValueNode() : base()  { }

		public CurrencyRefDataModelValueNode(CurrencyRefDataModel value) : base(value) { }
	}
}
