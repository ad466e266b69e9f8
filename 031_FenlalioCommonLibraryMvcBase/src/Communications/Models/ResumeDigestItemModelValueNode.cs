/*
 * Concrete value node for a single ResumeDigestItemModel. One constructor leaves the value to the
 * base defaults, and the other passes the supplied model to the generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class ResumeDigestItemModelValueNode : ResumeDigestItemModelValueNodeGenerated
	{
		#region Constructors

		public ResumeDigestItemModelValueNode() { }

		public ResumeDigestItemModelValueNode(ResumeDigestItemModel value) : base(value) { }

		#endregion Constructors
	}
}
