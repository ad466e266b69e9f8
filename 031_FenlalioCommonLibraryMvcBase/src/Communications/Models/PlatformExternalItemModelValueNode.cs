/*
 * Concrete value node wrapping a PlatformExternalItemModel. It offers a parameterless constructor
 * and one that hands the given model to the generated base unchanged.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class PlatformExternalItemModelValueNode : PlatformExternalItemModelValueNodeGenerated
	{
		#region Constructors

		public PlatformExternalItemModelValueNode() { }

		public PlatformExternalItemModelValueNode(PlatformExternalItemModel value) : base(value) { }

		#endregion Constructors
	}
}
