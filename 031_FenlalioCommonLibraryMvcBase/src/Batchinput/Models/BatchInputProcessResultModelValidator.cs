/*
 * Concrete, serializable validator for the result model; it adds no rules beyond its generated
 * base.
 */
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	[System.Serializable]
	public class BatchInputProcessResultModelValidator : BatchInputProcessResultModelValidatorGenerated
	{
		#region Constructors

		public BatchInputProcessResultModelValidator() {}
		
		#endregion
	}
}
