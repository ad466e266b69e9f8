/*
 * Concrete collection of OwnerModelValueNode items holding OwnerModel values; its single
 * constructor chains to the base and adds nothing.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class OwnerModelValueNodeCollectionValueNode : OwnerModelValueNodeCollectionValueNodeGenerated
	{
	    public OwnerModelValueNodeCollectionValueNode()
            : base()
	    {
	    }
	}
}
