/*
 * Concrete ResumeDigestItemModel collection that adds a public parameterless constructor over the
 * generated base's protected one.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class ResumeDigestItemModelCollection : ResumeDigestItemModelCollectionGenerated
	{
		#region Constructors

		public ResumeDigestItemModelCollection() { }
		
		#endregion Constructors
	}
}
