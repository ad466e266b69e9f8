using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary> Auto generated implementation Value Node wrapper for an instance of <see cref="CompatibleVersionModel"/> </summary>
	[Serializable]
    public class CompatibleVersionModelValueNode : CompatibleVersionModelValueNodeGenerated
	{
        /// <summary> Default constructor. </summary>
		public CompatibleVersionModelValueNode()
		{
		}


		/// <summary> Initializes this nodes value.</summary>
		/// <param name="value">The value held by this node.</param>
		public CompatibleVersionModelValueNode(CompatibleVersionModel value) : base(value)
        {}
    }
}
