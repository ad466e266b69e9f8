/*
 * A list of entities that each carry a Key and a Value, with lookup of a value by its key.
 * Construction, paging and XML reading are all passed to EntityList<T>. The explicit interface
 * member sends IDynamicAttributeCollection callers to the same lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Attributes;
using System.Collections;

namespace Fenlalio.CommonLibrary.Entities
{
    [Serializable()]
    public class DynamicAttributeCollection<T> : EntityList<T>, IDynamicAttributeCollection where T : IBaseEntity, IDynamicAttribute
    {
        public DynamicAttributeCollection()
        { }

        public DynamicAttributeCollection(int count)
            : base(count)
        {
        }

        public DynamicAttributeCollection(IEnumerable<T> items)
            : base(items)
        {
        }

        public DynamicAttributeCollection(IQueryable<T> source, int currentPage, int pageSize)
            : base(source, currentPage, pageSize)
        {
        }

        public DynamicAttributeCollection(List<T> source, int currentPage, int pageSize)
            : base(source, currentPage, pageSize)
        {
        }

        public DynamicAttributeCollection(XmlReader reader, ElementXmlSerializationConfig elemConfig)
            : base(reader, elemConfig) { }

        /// <summary>
        /// Returns a value of the element if exists
        /// </summary>
        /// <param name="name">Element name (key) to look for</param>
        /// <returns>Value or null</returns>
        public object GetElement(string name)
        {
            // SingleOrDefault throws InvalidOperationException when more than one item has this
            // key, so keys must be unique within the collection.
            T entity = this.SingleOrDefault(o => o.Key == name);

            // A missing key gives null, and so does a found entity whose Value is null, so callers
            // cannot tell the two apart.
            if (entity == null)
                return null;

            return entity.Value;
        }

        #region IDynamicAttributeCollection Members

        object IDynamicAttributeCollection.GetElement(string name)
        {
            return this.GetElement(name);
        }

        #endregion
    }
}
