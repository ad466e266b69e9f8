/*
 * Typed collection of nullable float value nodes; all behaviour is inherited.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class FloatValueNodeCollection : NullableValueNodeCollectionBase<FloatValueNode, float>
	{
	}
}
