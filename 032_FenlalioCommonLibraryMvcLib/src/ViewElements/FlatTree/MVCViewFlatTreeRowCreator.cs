using System;

using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Base for row creators that hold a typed node in Tag; the defaults report no children, add no
    /// content and configure nothing.
    /// </summary>
    [Serializable]
    public abstract class MVCViewFlatTreeRowCreator<T> : IMVCViewFlatTreeRowCreator, ICloneable                                                        
                                                        where T : IMVCViewFlatTreeNode
    {
        private T _tag;

        public T Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        private string _flatTreeClientId;

        public string FlatTreeClientId
        {
            get { return _flatTreeClientId; }
            set { _flatTreeClientId = value; }
        }

        private string _flatTreeRowClientId;
        public string FlatTreeRowClientId
        {
            get { return _flatTreeRowClientId; }
            set { _flatTreeRowClientId = value; }
        }

        public virtual IMVCViewFlatTreeNode GetTag()
        {
            return this.Tag;
        }

        /// <summary>
        /// The cast throws when the node is not of type T.
        /// </summary>
        public virtual void SetTag(IMVCViewFlatTreeNode tag)
        {
            this.Tag = (T)tag;
        }

        public virtual bool HasChildNodes()
        {
            return false;
        }

        public virtual CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            return null;
        }

        public virtual CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData)
        {
            return null;
        }

        public virtual void AddContent(MVCViewTableCell contentCell)
        {

        }

        public virtual void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
        {
            //do nothing - override when neccessary
        }

        public virtual void ConfigureRow(MVCViewFlatTreeRow row)
        {
            //nothing - override when required
        }

        public IMVCViewFlatTreeRowCreator ParentRow { get; set; }

        public virtual void AddPaginationData(MVCViewPaginationElementData paginationData)
        {
        }

        /// <summary>
        /// Creates a new instance of the runtime type only: Tag, client ids and ParentRow are not
        /// carried over, so callers must set them again.
        /// </summary>
        public virtual object Clone()
        {
            return Activator.CreateInstance(this.GetType());
        }

        /// <summary>
        /// Provided to safely implement clearing of row data, in the case that row creator needs to copy data.
        /// This is used when tag can't be cloned => huge structures. This method must be implemented, to clear
        /// the tag data. Can set structures to null. Must accept a null tag.
        /// </summary>
        public virtual void DisposeRowData()
        {
            //NOTE: override in subclasses, when neccessary
        }
    }
}
