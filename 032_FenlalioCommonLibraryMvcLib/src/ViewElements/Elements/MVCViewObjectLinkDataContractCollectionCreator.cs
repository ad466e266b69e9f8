/*
 * Turns each item of a list into an object link through the supplied function. The results are
 * added to the target collection in list order.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewObjectLinkDataContractCollectionCreator<T> : IMVCViewElementCreator<MVCViewObjectLink>
    {
        private IList<T> _valueNode;
        private Func<T, MVCViewObjectLink> _itemCreator;


        public MVCViewObjectLinkDataContractCollectionCreator(IList<T> collection, Func<T, MVCViewObjectLink> itemCreator)
        {
            _valueNode = collection;
            _itemCreator = itemCreator;
        }


        public void AddElements(MVCViewElementCollection<MVCViewObjectLink> coll)
        {
            // A null list adds nothing and is not treated as an error.
            if (_valueNode != null)
            {
                foreach (T item in _valueNode)
                {
                    coll.Add(_itemCreator(item));
                }
            }
        }
    }
}
