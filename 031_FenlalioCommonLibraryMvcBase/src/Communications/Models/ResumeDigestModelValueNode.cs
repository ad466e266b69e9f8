/*
 * Concrete value node wrapping one ResumeDigestModel. Its model-taking constructor passes the
 * argument unchanged to the generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class ResumeDigestModelValueNode : ResumeDigestModelValueNodeGenerated
	{
		#region Constructors

		public ResumeDigestModelValueNode() { }

		public ResumeDigestModelValueNode(ResumeDigestModel value) : base(value) { }

		#endregion Constructors
	}
}
