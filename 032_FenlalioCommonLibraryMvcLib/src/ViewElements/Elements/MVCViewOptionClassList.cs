/*
 * Turns a list of arbitrary items into option elements. It calls the supplied creator once per
 * item, in list order, and adds each result to the given collection. A null list adds nothing.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewOptionClassList<T> : IMVCViewElementCreator<MVCViewOption>
    {
        #region Private Declarations

        private List<T> _classList;
        private MVCViewOptionCreator<T> _itemCreator;

        #endregion

        #region Constructors

        /// <summary>
        /// Neither argument is checked here. A non-empty list needs a non-null creator, or
        /// AddElements fails on the first item.
        /// </summary>
        public MVCViewOptionClassList(List<T> classList, MVCViewOptionCreator<T> itemCreator)
        {
            _classList = classList;
            _itemCreator = itemCreator;
        }

        #endregion

        #region Public Method

        public void AddElements(MVCViewElementCollection<MVCViewOption> coll)
        {
            if (_classList != null)
            {
                foreach(var itemClass in _classList)
                {
                    coll.Add(_itemCreator(itemClass));
                }
            }
        }

        #endregion
    }
}
