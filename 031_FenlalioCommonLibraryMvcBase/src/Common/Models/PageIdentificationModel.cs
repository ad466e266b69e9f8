/*
 * Concrete PageIdentificationModel; the constructor only chains to the generated base, which
 * creates the five child nodes and the validator.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class PageIdentificationModel : PageIdentificationModelGenerated
	{
	    public PageIdentificationModel()
	        : base()
	    {
	
	
	    }
	}
}
