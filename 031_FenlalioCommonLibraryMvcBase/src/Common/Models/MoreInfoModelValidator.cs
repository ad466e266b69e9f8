/*
 * Concrete validator that MoreInfoModelGenerated assigns in its constructor; it inherits the empty
 * OnValidate unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class MoreInfoModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MoreInfoModelValidatorGenerated
	{
		public MoreInfoModelValidator() : base() { }
	}
}
