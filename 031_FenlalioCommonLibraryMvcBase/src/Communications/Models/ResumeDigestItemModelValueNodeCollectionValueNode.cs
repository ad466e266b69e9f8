/*
 * Concrete collection node for ResumeDigestItemModelValueNode entries. It gives the generated base
 * a public parameterless constructor and nothing else.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class ResumeDigestItemModelValueNodeCollectionValueNode : ResumeDigestItemModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public ResumeDigestItemModelValueNodeCollectionValueNode() { }
		
		#endregion Constructors
	}
}
