/*
 * Generated base for a collection node whose entries are ResumeDigestItemModelValueNode wrappers
 * around ResumeDigestItemModel. MVCEntityModelValueNodeCollectionBase supplies all behaviour, and
 * only subclasses can construct it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class ResumeDigestItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ResumeDigestItemModelValueNode, ResumeDigestItemModel>
	{		
		#region Constructors
		
		protected ResumeDigestItemModelValueNodeCollectionValueNodeGenerated()
		{		
		}
		
		#endregion Constructors
	}
}
