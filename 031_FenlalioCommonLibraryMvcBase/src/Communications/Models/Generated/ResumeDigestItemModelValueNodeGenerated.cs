/*
 * Generated base for a value node that wraps one ResumeDigestItemModel. It has an empty
 * constructor and one that passes the given model straight to MVCEntityModelValueNodeBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class ResumeDigestItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<ResumeDigestItemModel>
	{		
		#region Constructors
		
		public ResumeDigestItemModelValueNodeGenerated() { }

		public ResumeDigestItemModelValueNodeGenerated(ResumeDigestItemModel value) : base(value) { }

		#endregion Constructors
	}
}
