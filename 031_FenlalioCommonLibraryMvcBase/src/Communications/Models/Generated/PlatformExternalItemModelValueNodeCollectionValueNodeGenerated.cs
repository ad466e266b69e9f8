/*
 * Generated base for a collection node whose entries are PlatformExternalItemModelValueNode
 * wrappers around PlatformExternalItemModel. All behaviour comes from
 * MVCEntityModelValueNodeCollectionBase, and the protected constructor lets only subclasses create
 * it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class PlatformExternalItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PlatformExternalItemModelValueNode, PlatformExternalItemModel>
	{		
		#region Constructors
		
		protected PlatformExternalItemModelValueNodeCollectionValueNodeGenerated()
		{		
		}
		
		#endregion Constructors
	}
}
