/*
 * Collection value node for AccessErrorPageModelValueNode items carrying AccessErrorPageModel
 * values, built as a concrete class over a generated abstract base.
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
	public class AccessErrorPageModelValueNodeCollectionValueNode : AccessErrorPageModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Only a parameterless constructor is declared, so every instance starts from what the
		/// base sets up.
		/// </summary>
		public AccessErrorPageModelValueNodeCollectionValueNode() { }
	}    
}
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class AccessErrorPageModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AccessErrorPageModelValueNode, AccessErrorPageModel>
	{
	}
}
