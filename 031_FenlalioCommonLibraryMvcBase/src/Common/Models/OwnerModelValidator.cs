/*
 * Concrete OwnerModel validator that the model's constructor installs; it adds nothing, so
 * OnValidate still accepts every node.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class OwnerModelValidator : OwnerModelValidatorGenerated
	{
	    public OwnerModelValidator()
        : base()
	    {}
	}
}
