/*
 * Generated base for a tree node typed to ResumeDigestModel. It adds no members to NodeBase, and
 * only subclasses can create it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class ResumeDigestModelCollectionGenerated : NodeBase<ResumeDigestModel>
	{		
		#region Constructors
		
		protected ResumeDigestModelCollectionGenerated()
		{		
		}
		
		#endregion Constructors
	}
}
