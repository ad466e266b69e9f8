using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary> Value Node wrapper for an instance of <see cref="CompanyCounterModel"/> </summary>
	[Serializable]
	public abstract class CompanyCounterModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyCounterModel>
	{
        /// <summary> Auto generated Empty default constructor </summary>
		public CompanyCounterModelValueNodeGenerated()
		{}

		/// <summary> Initializes this nodes value.</summary>
		/// <param name="value">The value held by this node.</param>
		public CompanyCounterModelValueNodeGenerated(CompanyCounterModel value) : base(value)
		{}

	}
}
