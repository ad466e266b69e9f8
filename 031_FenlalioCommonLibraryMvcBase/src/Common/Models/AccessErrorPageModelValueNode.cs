/*
 * Lets an AccessErrorPageModel be held as a value node in the model tree, through a concrete class
 * over a generated abstract base on MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Model definition class ValueNode;
	/// </summary>
	[Serializable]
	public class AccessErrorPageModelValueNode : AccessErrorPageModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Hands the model to the base as the node's value.
		/// </summary>
		public AccessErrorPageModelValueNode(AccessErrorPageModel value) : base(value)
		{
		}

		/// <summary>
		/// The parameterless form passes nothing to the base.
		/// </summary>
		public AccessErrorPageModelValueNode()
		{
		}
		#endregion
	}    
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class AccessErrorPageModelValueNodeGenerated : MVCModelValueNodeBase<AccessErrorPageModel>
	{
		#region Constructors

		/// <summary>
		/// Only forwards the value to MVCModelValueNodeBase.
		/// </summary>
		public AccessErrorPageModelValueNodeGenerated(AccessErrorPageModel value) : base(value)
		{
		}
		
		public AccessErrorPageModelValueNodeGenerated()
		{
		}

		#endregion

	}
}
