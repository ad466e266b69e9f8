/*
 * Concrete collection of PageIdentificationModelValueNode items holding PageIdentificationModel
 * values; the constructor only chains to the generated base class.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class PageIdentificationModelValueNodeCollectionValueNode : PageIdentificationModelValueNodeCollectionValueNodeGenerated
	{
	    public PageIdentificationModelValueNodeCollectionValueNode()
            : base()
	    {
	    }
	}
}
