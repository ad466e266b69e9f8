/*
 * Concrete PageIdentificationModel validator installed by the model's constructor; it adds no
 * rules, so every node still validates as true.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class PageIdentificationModelValidator : PageIdentificationModelValidatorGenerated
	{
	    public PageIdentificationModelValidator()
        : base()
	    {}
	}
}
