using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary> Value Node wrapper for an instance of <see cref="CompatibleVersionModel"/> </summary>
	[Serializable]
	public abstract class CompatibleVersionModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompatibleVersionModel>
	{
        /// <summary> Auto generated Empty default constructor </summary>
		public CompatibleVersionModelValueNodeGenerated()
		{}

		/// <summary> Initializes this nodes value.</summary>
		/// <param name="value">The value held by this node.</param>
		public CompatibleVersionModelValueNodeGenerated(CompatibleVersionModel value) : base(value)
		{}

	}
}
