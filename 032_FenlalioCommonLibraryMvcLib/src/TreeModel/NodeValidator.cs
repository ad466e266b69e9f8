using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>
    /// Typed validation rule for a node of model type T: Validate hands the node, cast to T, to
    /// OnValidate. The base rule accepts every node; generated and hand-written validators
    /// override OnValidate and may call it through base.
    /// </summary>
    [Serializable]
    public abstract class NodeValidator<T> : INodeValidator
    {
        public bool Validate(INode node)
        {
            return OnValidate((T)node);
        }

        protected virtual bool OnValidate(T node)
        {
            return true;
        }
    }
}
