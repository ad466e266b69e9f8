/*
 * Holds the serializable state of a flat tree's header row: the tree data it belongs to, an
 * optional row creator, and whether the expand-all and collapse-all controls are shown.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public class MVCViewFlatTreeHeaderRowData : MVCViewElementData
    {
        /// <summary>
        /// The controls are shown unless set otherwise.
        /// </summary>
        private IValueWrapper<bool?> _showExpandColapseAll = BooleanValueWrapper.TRUE;

        public MVCViewFlatTreeData TreeData
        {
            get;
            set;
        }

        public IMVCViewFlatTreeHeaderRowCreator RowCreator
        {
            get;
            set;
        }

        public IValueWrapper<bool?> ShowExpandColapseAll
        {
            get
            {
                return _showExpandColapseAll;
            }
            set
            {
                // Assigning null restores the TRUE default, so the getter never returns a null
                // wrapper.
                if (value == null)
                {
                    _showExpandColapseAll = BooleanValueWrapper.TRUE;
                    return;
                }
                _showExpandColapseAll = value;
            }
        }
    }
}
