/*
 * Signals that a named collection has no items. The message is formatted from the owner name on
 * each read, e.g. "Collection Lines cannot be empty!" for the name Lines.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class EmptyCollectionException : Exception
    {
        private string _collectionOwnerName;

        public override string Message
        {
            get
            {
                return string.Format("Collection {0} cannot be empty!", _collectionOwnerName);
            }
        }

        public string CollectionOwnerName
        {
            get { return _collectionOwnerName; }
        }

        public EmptyCollectionException(string collectionOwnerName)
        {
            _collectionOwnerName = collectionOwnerName;
        }
    }
}
