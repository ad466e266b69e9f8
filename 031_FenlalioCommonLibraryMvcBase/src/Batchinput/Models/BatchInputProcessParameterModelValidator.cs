/*
 * Concrete, serializable validator for the parameter model; it adds no rules beyond its generated
 * base.
 */
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	[System.Serializable]
	public class BatchInputProcessParameterModelValidator : BatchInputProcessParameterModelValidatorGenerated
	{
		#region Constructors

		public BatchInputProcessParameterModelValidator() {}
		
		#endregion
	}
}
