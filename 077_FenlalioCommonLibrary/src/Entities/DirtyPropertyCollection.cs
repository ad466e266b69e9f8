/*
 * Wraps a caller-supplied collection of property names and exposes its count, the collection
 * itself as Keys, and enumeration over it.
 */
using System.Collections;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Names of the properties of an entity whose persisted values changed.
    /// </summary>
    public class DirtyPropertyCollection : IEnumerable<string>
    {
        private readonly ICollection<string> _names;

        public DirtyPropertyCollection(ICollection<string> names)
        {
            _names = names;
        }

        public int Count
        {
            get { return _names.Count; }
        }

        /// <summary>
        /// Returns the stored collection itself, so a change made through Keys also changes what
        /// Count and enumeration report.
        /// </summary>
        public ICollection<string> Keys
        {
            get { return _names; }
        }

        public IEnumerator<string> GetEnumerator()
        {
            return _names.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
