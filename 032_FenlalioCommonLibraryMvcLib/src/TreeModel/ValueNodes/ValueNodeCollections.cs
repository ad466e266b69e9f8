using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    /// <summary>
    /// Collection of primitive value nodes holding MT values.
    /// </summary>
    [Serializable]
    public class PrimitiveValueNodeCollectionBase<T, MT> : ValueNodeCollectionBase<T, MT> where T : PrimitiveValueNodeBase<MT>
    {
    }

    /// <summary>
    /// Collection of nullable value nodes holding MT? values.
    /// </summary>
    [Serializable]
    public class NullableValueNodeCollectionBase<T, MT> : PrimitiveValueNodeCollectionBase<T, MT?> where T : NullableValueNode<MT> where MT : struct
    {
    }

    /// <summary>
    /// Collection of nullable Int64 nodes.
    /// </summary>
    [Serializable]
    public class Int64ValueNodeCollection : NullableValueNodeCollectionBase<Int64ValueNode, Int64>
    {
    }
}
