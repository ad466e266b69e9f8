/*
 * Concrete collection type for PlatformExternalItemModel nodes. It adds only a public
 * parameterless constructor to its generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class PlatformExternalItemModelCollection : PlatformExternalItemModelCollectionGenerated
	{
		#region Constructors

		public PlatformExternalItemModelCollection() { }
		
		#endregion Constructors
	}
}
