/*
 * Concrete collection of OwnerModel nodes; the constructor only chains to the base, so all
 * behaviour is inherited from NodeBase<OwnerModel>.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[global::System.Serializable]
	public partial class OwnerModelCollection : OwnerModelCollectionGenerated
	{
	    public OwnerModelCollection()
	        :    base()
	    {
	        
	    }
	}
}
