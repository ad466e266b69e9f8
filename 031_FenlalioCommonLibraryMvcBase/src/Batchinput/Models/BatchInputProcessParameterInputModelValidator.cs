/*
 * Concrete, serializable validator for the parameter input model; it adds no rules beyond its
 * generated base.
 */
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	[System.Serializable]
	public class BatchInputProcessParameterInputModelValidator : BatchInputProcessParameterInputModelValidatorGenerated
	{
		#region Constructors

		public BatchInputProcessParameterInputModelValidator() {}
		
		#endregion
	}
}
