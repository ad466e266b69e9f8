/*
 * Concrete value node for an OwnerModel; the empty and the model-taking constructors forward to
 * the generated base without further work.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class OwnerModelValueNode : OwnerModelValueNodeGenerated
	{
	    public OwnerModelValueNode()
            : base()
	    {
	    }
	    
	    public OwnerModelValueNode(OwnerModel value)
			:	base(value)
		{ }
	}
}
