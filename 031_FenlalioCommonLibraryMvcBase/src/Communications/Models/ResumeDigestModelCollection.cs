/*
 * Concrete ResumeDigestModel collection that adds only a public parameterless constructor over the
 * generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class ResumeDigestModelCollection : ResumeDigestModelCollectionGenerated
	{
		#region Constructors

		public ResumeDigestModelCollection() { }
		
		#endregion Constructors
	}
}
