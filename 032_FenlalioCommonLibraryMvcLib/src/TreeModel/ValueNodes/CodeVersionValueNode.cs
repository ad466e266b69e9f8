/*
 * Wraps a CodeVersion entity as a serializable tree-model value node; the constructor only passes
 * the value to the base.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class CodeVersionValueNode : ValueNodeBase<CodeVersion>
    {
        public CodeVersionValueNode(CodeVersion value)
            : base(value)
        {
        }
    }
}
