/*
 * Wraps a CodeVersionNorm value as a serializable tree-model value node by passing it to the
 * generic base node.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class CodeVersionNormValueNode : ValueNodeBase<CodeVersionNorm>
    {
        public CodeVersionNormValueNode(CodeVersionNorm value)
            : base(value)
        {
        }
    }
}
