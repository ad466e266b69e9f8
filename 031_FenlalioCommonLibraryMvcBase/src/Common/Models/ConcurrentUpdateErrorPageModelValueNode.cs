using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary> Auto generated implementation Value Node wrapper for an instance of <see cref="ConcurrentUpdateErrorPageModel"/> </summary>
	[Serializable]
    public class ConcurrentUpdateErrorPageModelValueNode : ConcurrentUpdateErrorPageModelValueNodeGenerated
	{
        /// <summary> Default constructor. </summary>
		public ConcurrentUpdateErrorPageModelValueNode()
		{
		}


		/// <summary> Initializes this nodes value.</summary>
		/// <param name="value">The value held by this node.</param>
		public ConcurrentUpdateErrorPageModelValueNode(ConcurrentUpdateErrorPageModel value) : base(value)
        {}
    }
}
