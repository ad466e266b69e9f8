using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary> Auto generated implementation Value Node wrapper for an instance of <see cref="CompanyCounterModel"/> </summary>
	[Serializable]
    public class CompanyCounterModelValueNode : CompanyCounterModelValueNodeGenerated
	{
        /// <summary> Default constructor. </summary>
		public CompanyCounterModelValueNode()
		{
		}


		/// <summary> Initializes this nodes value.</summary>
		/// <param name="value">The value held by this node.</param>
		public CompanyCounterModelValueNode(CompanyCounterModel value) : base(value)
        {}
    }
}
