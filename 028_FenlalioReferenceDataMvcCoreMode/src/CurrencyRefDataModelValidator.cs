/*
 * Concrete currency validator; all of its required-field checks are in
 * CurrencyRefDataModelValidatorGenerated.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
	using System; 

	[Serializable]
	public class CurrencyRefDataModelValidator : CurrencyRefDataModelValidatorGenerated
	{ 
		public CurrencyRefDataModelValidator() : base()  { }
	}
}
