using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	/// <summary>
	/// Value node for PlatformExternalItemModel class
	/// </summary>
	[Serializable]
	public abstract class PlatformExternalItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<PlatformExternalItemModel>
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public PlatformExternalItemModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value">Value to set</param>
		public PlatformExternalItemModelValueNodeGenerated(PlatformExternalItemModel value) : base(value)
		{
		}

		#endregion
	}
}
