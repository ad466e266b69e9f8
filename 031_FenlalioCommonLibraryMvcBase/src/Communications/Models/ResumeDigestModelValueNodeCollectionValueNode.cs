/*
 * Concrete collection node for ResumeDigestModelValueNode entries. It adds just a public
 * parameterless constructor to its generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class ResumeDigestModelValueNodeCollectionValueNode : ResumeDigestModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public ResumeDigestModelValueNodeCollectionValueNode() { }
		
		#endregion Constructors
	}
}
