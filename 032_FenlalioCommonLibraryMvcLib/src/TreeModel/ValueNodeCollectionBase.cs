namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using Fenlalio.CommonLibrary.Collections;
    using System;

    /// <summary>
    /// Represents a value node.
    /// </summary>
    /// <typeparam name="T">The type of the value supported by this node.</typeparam>
    [Serializable]
    public class ValueNodeCollectionBase<T> : ValueNodeBase<NodeBase<T>, NodeBase<T>> where T: INode
    {
        /// <summary>
        /// Checks if a value exists
        /// </summary>
        public override bool HasValue
        {
            get
            {
                // An existing container with no children counts as having no value.
                return (base.HasValue && this.Value.HasChildNodes == true);
            }
        }

        /// <summary>
        /// Indicates if the node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                if (Value == null && OriginalValue == null)
                    return false;

                // Presence of the container differs between the current and original state.
                if ((Value == null && OriginalValue != null) || (Value != null && OriginalValue == null))
                {
                    return true;
                }
                else
                {
                    // Children are compared one by one, not against OriginalValue, so adding or
                    // removing a clean child alone is not detected here.
                    foreach (var child in Value.ChildNodes)
                    {
                        if (child.IsDirty)
                            return true;
                    }
                }

                return false;
            }
        }
    }
}
