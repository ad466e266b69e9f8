/*
 * Concrete collection of PageIdentificationModel nodes; its constructor chains to the base, so
 * every operation comes from NodeBase<PageIdentificationModel>.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class PageIdentificationModelCollection : PageIdentificationModelCollectionGenerated
	{
	    public PageIdentificationModelCollection()
	        :    base()
	    {
	        
	    }
	}
}
