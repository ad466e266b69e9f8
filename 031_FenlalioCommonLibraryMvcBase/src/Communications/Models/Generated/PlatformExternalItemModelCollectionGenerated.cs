using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	/// <summary>
	/// Collection of PlatformExternalItemModel items
	/// </summary>
	[Serializable]
	public abstract class PlatformExternalItemModelCollectionGenerated : NodeBase<PlatformExternalItemModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected PlatformExternalItemModelCollectionGenerated()
		{
		}
	}
}
