/*
 * Provides empty base implementations of IMVCViewFlatTreeHeaderRowCreator: one plain and one
 * generic over a tree node type that carries a Tag. Subclasses override ConfigureRow and
 * AddContent. MVCViewFlatTreeHeaderRow.PrepareHeaderRow calls ConfigureRow before adding cells and
 * AddContent on the content cell.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
   

    [Serializable]
    public abstract class MVCViewFlatTreeHeaderRowCreator : IMVCViewFlatTreeHeaderRowCreator, ICloneable
    {
        public virtual void AddContent(MVCViewTableHeaderCell contentCell)
        {
        }

        public virtual void ConfigureRow(MVCViewFlatTreeHeaderRow row)
        {
        }

        /// <summary>
        /// Creates a new instance of the runtime type through its public parameterless constructor,
        /// so no state is copied. A subclass without such a constructor throws at clone time.
        /// </summary>
        public virtual object Clone()
        {
            return Activator.CreateInstance(this.GetType());
        }
    }
}




namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>
    /// The MVC view flat tree header row creator.
    /// </summary>
    /// <typeparam name="T">T is flat tree node
    /// </typeparam>
    [Serializable]
    public abstract class MVCViewFlatTreeHeaderRowCreator<T> : IMVCViewFlatTreeHeaderRowCreator, ICloneable where T : IMVCViewFlatTreeNode
    {
        /// <summary>
        /// Node value attached to the creator.
        /// </summary>
        private T _tag;

        public T Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
        public virtual void AddContent(Elements.MVCViewTableHeaderCell contentCell)
        {
        }

        public virtual void ConfigureRow(MVCViewFlatTreeHeaderRow row)
        {
        }

        public virtual object Clone()
        {
            // As in the non-generic class, the clone is a fresh instance, so Tag is not carried
            // over and starts at its default.
            return Activator.CreateInstance(this.GetType());
        }
    }
}
