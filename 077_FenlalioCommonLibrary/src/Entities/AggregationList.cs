using System;
using System.Collections.Generic;

using System.Text;
using System.Xml;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// List of ids, with support for XML and current changes.
    /// </summary>
    [Serializable]
    public class AggregationList
        : CustomList<long>, IEquatable<AggregationList>

    {
        /// <summary>
        /// Null until the first removal; a null list and an empty list both mean nothing pending,
        /// and MarkAsSaved resets it to null.
        /// </summary>
        private List<long> _removedIds;
        /// <summary>
        /// Removed IDs (not saved yet!)
        /// </summary>
        public List<long> RemovedIds
        {
            get { return _removedIds; }
        }

        /// <summary>
        /// Null until the first addition, so readers of AddedIds must allow for null.
        /// </summary>
        private List<long> _addedIds;
        /// <summary>
        /// Added IDs (not saved yet!)
        /// </summary>
        public List<long> AddedIds
        {
            get { return _addedIds; }
        }

        public AggregationList()
        {

        }

        /// <summary>
        /// Expects the reader on the list's own element and reads until the matching end tag; the
        /// Existing, Added and Removed sections may come in any order.
        /// </summary>
        public AggregationList(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            string elementName = reader.Name;

            if (!reader.IsEmptyElement)
            {

                reader.Read();

                do
                {

                    // Existing ids go in through AddIncognito, so loading them does not mark them
                    // as added.
                    if ((reader.Name.Equals("Existing")) && (!reader.IsEmptyElement))
                    {
                        // Repeat for each ID (from the loop)
                        while (reader.Read() && !reader.Name.Equals("Existing"))
                        {
                            // Read start element
                            reader.Read();

                            // Add
                            this.AddIncognito(Convert.ToInt64(reader.Value));


                            // Read end element
                            reader.Read();
                        }
                    }
                    else if ((reader.Name.Equals("Added")) && (!reader.IsEmptyElement))
                    {
                        // Replaces any earlier Added list, so a repeated Added section keeps only
                        // its last ids.
                        _addedIds = new List<long>();

                        // Repeat for each ID (from the loop)
                        while (reader.Read() && !reader.Name.Equals("Added"))
                        {
                            // Read start element
                            reader.Read();

                            // Add
                            _addedIds.Add(Convert.ToInt64(reader.Value));

                            // Read end element
                            reader.Read();
                        }
                    }
                    else if ((reader.Name.Equals("Removed")) && (!reader.IsEmptyElement))
                    {
                        _removedIds = new List<long>();

                        // Repeat for each ID (from the loop)
                        while (reader.Read() && !reader.Name.Equals("Removed"))
                        {
                            // Read start element
                            reader.Read();

                            // Add
                            _removedIds.Add(Convert.ToInt64(reader.Value));

                            // Read end element
                            reader.Read();
                        }
                    }
                }
                while (reader.Read() && !reader.Name.Equals(elementName));
            }
        }

        /// <summary>
        /// Sets only the starting capacity; the list begins empty.
        /// </summary>
        public AggregationList(Int32 count)
            : base(count)
        {
        }

        public AggregationList(IEnumerable<long> items)
            : base(items)
        {
        }

        /// <summary>
        /// A null existing list becomes an empty one; null added or removed lists stay null, so
        /// they mean nothing pending.
        /// </summary>
        public AggregationList(IEnumerable<long> addedItems, IEnumerable<long> existingItems, IEnumerable<long> removedItems)
            : base(existingItems != null ? existingItems : new List<long> { })
        {
            _addedIds = addedItems != null ? new List<long>(addedItems) : null;
            _removedIds = removedItems != null ? new List<long>(removedItems) : null;
        }

        protected override void OnAddedItem(long item, int idx)
        {
            base.OnAddedItem(item, idx);

            // Adding an id that is pending removal cancels that removal rather than also recording
            // it as added, so re-adding a just-removed id leaves both lists unchanged.
            if (_removedIds != null && _removedIds.Contains(item))
                _removedIds.Remove(item);
            else
            {
                if (_addedIds == null)
                    _addedIds = new List<long>();
                _addedIds.Add(item);
            }
        }

        protected override void OnRemovedItem(long item, int idx)
        {
            base.OnRemovedItem(item, idx);

            // Removing an id that was added since the last save cancels the addition, so add then
            // remove nets to no change.
            if (_addedIds != null && _addedIds.Contains(item))
                _addedIds.Remove(item);
            else
            {
                if (_removedIds == null)
                    _removedIds = new List<long>();
                _removedIds.Add(item);
            }
        }

        public override long this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                // Reads the old value before the base setter overwrites it.
                var oldItem = this[index];

                base[index] = value;

                if (_addedIds == null)
                    _addedIds = new List<long>();

                // If the old value was itself an unsaved addition, the new value takes its place
                // in AddedIds (or cancels its pending removal), so nothing goes to RemovedIds.
                if (AddedIds.Contains(oldItem))
                {
                    if (RemovedIds != null && RemovedIds.Contains(value))
                        RemovedIds.Remove(value);
                    else
                        AddedIds.Insert(AddedIds.IndexOf(oldItem), value);
                    AddedIds.Remove(oldItem);
                }
                else
                {
                    if (_removedIds == null)
                        _removedIds = new List<long>();

                    // Otherwise the swap counts as removing the old id and adding the new one,
                    // e.g. replacing 5 with 9 gives Removed [5], Added [9].
                    RemovedIds.Add(oldItem);
                    if (RemovedIds.Contains(value))
                        RemovedIds.Remove(value);
                    else
                        AddedIds.Add(value);
                }
            }
        }

        #region IEquatable<AggregationList> Members

        /// <summary>
        /// Compares as sets by size and membership, ignoring order and the pending lists; [1,2]
        /// equals [2,1].
        /// </summary>
        public bool Equals(AggregationList other)
        {
            bool results = false;

            if (other != null && this.Count == other.Count)
            {
                // Set to true. If a item was not found it will set this to false.
                results = true;

                for (int i = 0; i < this.Count && results != false; i++)
                    if (!other.Contains(this[i]))
                        results = false;
            }

            return results;
        }

        public override bool Equals(object obj)
        {
            if (obj is AggregationList)
                return this.Equals((AggregationList)obj);
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Falls back to the base hash, which may differ for two lists that Equals calls equal.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Writes XML (IDs).
        /// </summary>
        /// <param name="writer">Already opened XML writer.</param>
        /// <example>
        /// <code>
        /// AggregationList Ids = new AggregationList(new[]{1L, 2L, 3L});
        /// 
        /// StringBuilder output = new StringBuilder();
        /// XmlSettings settings = new XmlSettings();
        /// 
        /// using (XmlWriter xmlWriter = XmlWriter.Create(output, settings))
        /// {
        ///     Ids.ToXml(xmlWriter);
        ///     xmlWriter.Flush();
        /// }
        /// </code>
        /// </example>
        public void ToXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            ToXml(writer, "AggregationList");
        }

        /// <summary>
        /// Writes XML (IDs).
        /// </summary>
        /// <param name="writer">Already opened XML writer.</param>
        /// <example>
        /// <code>
        /// AggregationList Ids = new AggregationList(new[]{1L, 2L, 3L});
        /// 
        /// StringBuilder output = new StringBuilder();
        /// XmlSettings settings = new XmlSettings();
        /// 
        /// using (XmlWriter xmlWriter = XmlWriter.Create(output, settings))
        /// {
        ///     Ids.ToXml(xmlWriter, "Products");
        ///     xmlWriter.Flush();
        /// }
        /// </code>
        /// </example>
        public void ToXml(XmlWriter writer, string elementName)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            if (String.IsNullOrEmpty(elementName))
                throw new ArgumentException("Argument required!", "elementName");

            writer.WriteStartElement(elementName);

            #region Existing elements

            // Empty sections are left out, so a list with no ids and no pending changes writes
            // only an empty root element.
            if (this.Count > 0)
            {
                writer.WriteStartElement("Existing");
                foreach (var id in this)
                    writer.WriteElementString("Id", id.ToString());
                writer.WriteEndElement(); // Existing 
            }

            #endregion existing element

            #region Added elements

            if (_addedIds != null && _addedIds.Count > 0)
            {
                writer.WriteStartElement("Added");
                foreach (var id in _addedIds)
                    writer.WriteElementString("Id", id.ToString());
                writer.WriteEndElement(); // Added
            }

            #endregion added element

            #region Removed elements

            if (_removedIds != null && _removedIds.Count > 0)
            {
                writer.WriteStartElement("Removed");
                foreach (var id in _removedIds)
                    writer.WriteElementString("Id", id.ToString());
                writer.WriteEndElement(); // Removed 
            }

            #endregion removed element

            // Closes the element opened with elementName.
            writer.WriteEndElement(); // AggregationList 
        }

        /// <summary>
        /// Clears added and removed list. should be used at the end of any load/save operation.
        /// </summary>
        public void MarkAsSaved()
        {
            // Clears the pending lists and then drops them to null, so later changes start fresh
            // lists.
            if (this.RemovedIds != null)
            {
                this.RemovedIds.Clear();

                this._removedIds = null;
            }

            if (this.AddedIds != null)
            {
                this.AddedIds.Clear();

                this._addedIds = null;
            }
        }
    }
}
