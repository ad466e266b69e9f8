/*
 * Serializable dictionary from comparable keys to paged lists of T, plus one flag telling whether
 * more entities exist beyond those held.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities
{
    [Serializable]
    public class InMemoryFilterInfoDictionary<T> : Dictionary<IComparable, PagedList<T>>
    {
        private bool _hasMoreEntities;
        public bool HasMoreEntities
        {
            get { return _hasMoreEntities; }
            set { _hasMoreEntities = value; }
        }
    }
}
