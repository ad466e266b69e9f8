/*
 * Typed collection of nullable Int32 value nodes; all behaviour is inherited.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class Int32ValueNodeCollection : NullableValueNodeCollectionBase<Int32ValueNode, Int32>
	{
	}
}
