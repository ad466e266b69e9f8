/*
 * Concrete collection node for PlatformExternalItemModelValueNode entries. It adds only a public
 * parameterless constructor over the generated base's protected one.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class PlatformExternalItemModelValueNodeCollectionValueNode : PlatformExternalItemModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public PlatformExternalItemModelValueNodeCollectionValueNode() { }
		
		#endregion Constructors
	}
}
