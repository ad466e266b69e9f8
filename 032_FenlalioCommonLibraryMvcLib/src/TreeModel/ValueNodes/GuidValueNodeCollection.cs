/*
 * Typed collection of nullable Guid value nodes; all behaviour is inherited.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class GuidValueNodeCollection : NullableValueNodeCollectionBase<GuidValueNode, Guid>
	{
	}
}
