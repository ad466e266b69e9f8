/*
 * Generated base for a value node holding one ResumeDigestModel. The second constructor passes the
 * model unchanged to MVCEntityModelValueNodeBase, and the first leaves the value to the base
 * defaults.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class ResumeDigestModelValueNodeGenerated : MVCEntityModelValueNodeBase<ResumeDigestModel>
	{		
		#region Constructors
		
		public ResumeDigestModelValueNodeGenerated() { }

		public ResumeDigestModelValueNodeGenerated(ResumeDigestModel value) : base(value) { }

		#endregion Constructors
	}
}
