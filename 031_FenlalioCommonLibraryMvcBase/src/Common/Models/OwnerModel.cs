/*
 * Concrete OwnerModel; its constructor only chains to the generated base, which builds the child
 * nodes and the validator.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class OwnerModel : OwnerModelGenerated
	{
	    public OwnerModel()
	        : base()
	    {
	
	
	    }
	}
}
