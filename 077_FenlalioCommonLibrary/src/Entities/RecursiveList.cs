/*
 * Holds top-level hierarchy items and walks the tree below them. The public constructor fills it
 * from an untyped list. The selection methods recurse through children to gather selected items. A
 * static helper walks an item's parent chain to test ancestry.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Represents a read-only generic collection to be recursively enumerated
    /// </summary>
    [Serializable]
    public class RecursiveList : List<IFenlalioHierarchyData>, IFenlalioHierarchicalEnumerable
    {
        /// <summary>
        /// Gets a composite item
        /// </summary>
        /// <param name="enumeratedItem">The enumerated item</param>
        /// <returns>The composite item</returns>
        public IFenlalioHierarchyData GetHierarchyData(object enumeratedItem) {
            // Returns null when the item does not implement the hierarchy interface, because the
            // as-cast does not throw.
            return enumeratedItem as IFenlalioHierarchyData;
        }

        /// <summary>
        /// A null list gives an empty RecursiveList, and items that are not hierarchy data are
        /// skipped without error.
        /// </summary>
        public RecursiveList(IList list)
        {
            if (list != null)
            {
                foreach (var o in list)
                {
                    if (o is IFenlalioHierarchyData)
                    {
                        this.Add((IFenlalioHierarchyData)o);
                    }
                }
            }
        }

        private RecursiveList() { }

        /// <summary>
        /// Collects selected items under every top-level item, but the top-level items themselves
        /// are never tested for Selected. Example: root R has A (selected, with selected child A1)
        /// and B (unselected, with selected child B1); the result is [A, B1].
        /// </summary>
        public List<IFenlalioHierarchyData> GetSelectedData()
        {
            List<IFenlalioHierarchyData> selectedData = new List<IFenlalioHierarchyData>();
            foreach (var hierarchyData in this)
            {
                selectedData.AddRange(GetSelectedDataInternal(hierarchyData));
            }
            return selectedData;
        }

        private List<IFenlalioHierarchyData> GetSelectedDataInternal(IFenlalioHierarchyData parentData)
        {
            List<IFenlalioHierarchyData> selectedData = new List<IFenlalioHierarchyData>();
            var children = parentData.GetChildren();
            foreach (IFenlalioHierarchyData child in children)
            {
                // A selected child is taken whole and its subtree is not searched, so its selected
                // descendants are not listed separately.
                if (child.Selected)
                {
                    selectedData.Add(child);
                }
                else if (child.HasChildren)
                {
                    selectedData.AddRange(GetSelectedDataInternal(child));
                }
            }
            return selectedData;
        }

        /// <summary>
        /// Compare a child with a certain parent
        /// </summary>
        /// <param name="child">The suspected child</param>
        /// <param name="parent">The suspected parent</param>
        /// <returns>True if the item is child of the suspected parent</returns>
        public static bool ItemIsChildOf(IFenlalioHierarchyData child, IFenlalioHierarchyData parent)
        {
            // Starts at the child's parent, so an item is never its own ancestor. Any ancestor up
            // the chain returns true, not only the direct parent. The child must not be null.
            IFenlalioHierarchyData tempItem = child.Parent;
            while (tempItem != null)
            {
                if (tempItem.Equals(parent))
                {
                    return true;
                }
                tempItem = tempItem.Parent;
            }
            return false;
        }
    }
}
