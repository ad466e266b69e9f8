using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary> Value Node wrapper for an instance of <see cref="ConcurrentUpdateErrorPageModel"/> </summary>
	[Serializable]
	public abstract class ConcurrentUpdateErrorPageModelValueNodeGenerated : MVCModelValueNodeBase<ConcurrentUpdateErrorPageModel>
	{
        /// <summary> Auto generated Empty default constructor </summary>
		public ConcurrentUpdateErrorPageModelValueNodeGenerated()
		{}

		/// <summary> Initializes this nodes value.</summary>
		/// <param name="value">The value held by this node.</param>
		public ConcurrentUpdateErrorPageModelValueNodeGenerated(ConcurrentUpdateErrorPageModel value) : base(value)
		{}

	}
}
