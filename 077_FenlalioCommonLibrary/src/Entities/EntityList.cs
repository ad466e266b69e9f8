/*
 * An entity list that remembers the ids of removed entities and writes and reads itself as XML.
 * OnRemovedItem records the id of each entity that is not new, and OnAddedItem drops that id again
 * when an entity with it is added back. ToXml and the XmlReader constructor share a layout: an
 * Items element followed by an optional RemovedIds element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities
{
    [Serializable()]
    public class EntityList<T> : PagedList<T> where T : IBaseEntity
    {
        private List<long> _removedIds = new List<long>();

        public EntityList()
        {
        }

        public EntityList(int count)
            : base(count)
        {
        }

        public EntityList(IEnumerable<T> items)
            : base(items)
        {
        }

        public EntityList(IQueryable<T> source, int currentPage, int pageSize)
            : base(source, currentPage, pageSize)
        {
        }

        public EntityList(List<T> source, int currentPage, int pageSize)
            : base(source, currentPage, pageSize)
        {
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        public EntityList(XmlReader reader, ElementXmlSerializationConfig elemConfig)
        {
            // Moves off the current node onto what should be the Items element; if that node is
            // not named Items, no items are read and RemovedIds is tried next.
            reader.Read(); //go next
            if (reader.Name.Equals("Items") && !reader.IsEmptyElement)
            {
                while (reader.Read() && !reader.Name.Equals("Items"))
                {
                    String currName = reader.Name;
                    XmlSerializationConfig conf = null;
                    elemConfig.GetConfig(currName, out conf);
                    this.AddIncognito(BaseEntityDeserializer.DeserializeFromXml<T>(reader, conf));
                }
                reader.Read();
            }

            if (reader.Name.Equals("RemovedIds") && !reader.IsEmptyElement)
            {
                _removedIds = new List<long>();
                // Each Id element is read as start tag, text, end tag: the inner Read moves to the
                // text, whose value becomes a long, and the next Read moves to the end tag.
                // Example: <Id>42</Id> adds 42.
                while (reader.Read() && !reader.Name.Equals("RemovedIds"))
                {
                    reader.Read(); //go next
                    _removedIds.Add(Convert.ToInt64(reader.Value));
                    reader.Read(); //go next
                }
                reader.Read();
            }
        }

        protected override void OnAddedItem(T item, int idx)
        {
            base.OnAddedItem(item, idx);
            // Adding back a previously removed entity cancels its recorded removal; List.Remove
            // drops only the first matching id.
            if (this._removedIds.Count > 0)
                this._removedIds.Remove(item.Id);
        }

        protected override void OnRemovedItem(T item, int idx)
        {
            base.OnRemovedItem(item, idx);
            if (!item.IsNew)
                this._removedIds.Add(item.Id);
        }

        public List<long> RemovedIds
        {
            get { return _removedIds; }
        }

        public void ToXml(XmlWriter writer, ElementXmlSerializationConfig elemConfig)
        {
            writer.WriteStartElement("Items");
            foreach (T item in this)
            {
                //get config
                XmlSerializationConfig conf = null;
                // Writing looks up the config by the item's serialization type code, while reading
                // looks it up by element name, so the two must match for a round trip.
                elemConfig.GetConfig(item.GetSerializationTypeCode(), out conf);
                item.SerializeToXml(writer, conf);

            }
            writer.WriteEndElement();


            // RemovedIds is written only when it is non-empty; when the element is absent, the
            // reader leaves _removedIds as the empty list it started with.
            if (_removedIds != null && _removedIds.Count > 0)
            {
                writer.WriteStartElement("RemovedIds");
                foreach (long currId in _removedIds)
                {
                    writer.WriteElementString("Id", currId.ToString());
                }
                writer.WriteEndElement();
            }
        }
    }
}
