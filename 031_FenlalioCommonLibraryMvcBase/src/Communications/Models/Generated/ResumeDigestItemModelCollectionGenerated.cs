/*
 * Generated base for a tree node typed to ResumeDigestItemModel. It adds nothing to NodeBase, and
 * its protected constructor lets only subclasses create it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class ResumeDigestItemModelCollectionGenerated : NodeBase<ResumeDigestItemModel>
	{		
		#region Constructors
		
		protected ResumeDigestItemModelCollectionGenerated()
		{		
		}
		
		#endregion Constructors
	}
}
