/*
 * Typed collection of nullable Int16 value nodes; all behaviour is inherited.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class Int16ValueNodeCollection : NullableValueNodeCollectionBase<Int16ValueNode, Int16>
	{
	}
}
