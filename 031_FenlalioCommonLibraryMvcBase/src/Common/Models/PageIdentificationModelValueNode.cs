/*
 * Concrete value node that holds a PageIdentificationModel; the parameterless and model-taking
 * constructors both hand off to the generated base without extra steps.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class PageIdentificationModelValueNode : PageIdentificationModelValueNodeGenerated
	{
	    public PageIdentificationModelValueNode()
            : base()
	    {
	    }
	    
	    public PageIdentificationModelValueNode(PageIdentificationModel value)
			:	base(value)
		{ }
	}
}
