/*
 * Holds CodeVersionNorm items, records the net items added and removed since the last MarkAsSaved,
 * and can stream its contents as SQL records. Base-list add and remove hooks feed two lazily built
 * tracking lists, and each change first cancels a pending opposite change for an equal item. The
 * indexer setter counts a replacement as a removal plus an addition. Enumerating it as
 * SqlDataRecord yields one three-column row per item, the shape ADO.NET accepts as a table-valued
 * parameter value. Equality looks only at contents, not at order or tracking.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities
{
    public class ReferenceDataCodeVersionNormList : CustomList<CodeVersionNorm>, IEquatable<ReferenceDataCodeVersionNormList>, IEnumerable<SqlDataRecord>
    {
        // Removed and added ids are not taken into account when comparing. That is why it is private.
        private List<CodeVersionNorm> _removedIds;
        /// <summary>
        /// Null until the first change of that kind is recorded; the properties hand out these
        /// fields as they are, including null.
        /// </summary>
        private List<CodeVersionNorm> _addedIds;

        #region Constructors

        public ReferenceDataCodeVersionNormList() { }

        public ReferenceDataCodeVersionNormList(IEnumerable<CodeVersionNorm> items)
            : base(items)
        {
        }

        /// <summary>
        /// Should be used only in serialization logic (from persistent to transport layer objects).
        /// </summary>
        /// <param name="addedItems"></param>
        /// <param name="existingItems"></param>
        /// <param name="removedItems"></param>
        public ReferenceDataCodeVersionNormList(IEnumerable<CodeVersionNorm> addedItems, IEnumerable<CodeVersionNorm> existingItems, IEnumerable<CodeVersionNorm> removedItems)
            : base(existingItems == null ? new List<CodeVersionNorm>() : existingItems)
        {
            // The base constructor has already loaded existingItems when this runs, so the given
            // added and removed lists become the tracking state as supplied; a null argument means
            // no recorded change.
            _addedIds = addedItems == null ? null : new List<CodeVersionNorm>(addedItems);
            _removedIds = removedItems == null ? null : new List<CodeVersionNorm>(removedItems);
        }

        #endregion

        #region Base overrides

        protected override void OnAddedItem(CodeVersionNorm item, int idx)
        {
            base.OnAddedItem(item, idx);
            // Adding back an item that is pending removal only cancels that removal, dropping its
            // first matching entry, and records no addition.
            if (_removedIds != null && _removedIds.Contains(item))
            {
                _removedIds.Remove(item);
            }
            else
            {
                if (this._addedIds == null)
                {
                    this._addedIds = new List<CodeVersionNorm>();
                }
                _addedIds.Add(item);
            }
        }

        protected override void OnRemovedItem(CodeVersionNorm item, int idx)
        {
            base.OnRemovedItem(item, idx);

            // Removing an item that was added since the last save only cancels the addition, so
            // the item never shows up in Removed.
            if (_addedIds != null && _addedIds.Contains(item))
            {
                _addedIds.Remove(item);
            }
            else
            {
                if (this._removedIds == null)
                {
                    this._removedIds = new List<CodeVersionNorm>();
                }
                _removedIds.Add(item);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Live internal list or null; entries are compared with CodeVersionNorm's own Equals.
        /// </summary>
        public List<CodeVersionNorm> RemovedIds
        {
            get
            {
                return _removedIds;
            }
        }

        public List<CodeVersionNorm> AddedIds
        {
            get
            {
                return _addedIds;
            }
        }

        public override CodeVersionNorm this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                CodeVersionNorm originalValue = base[index];
                base[index] = value;
                if (this._addedIds == null)
                {
                    this._addedIds = new List<CodeVersionNorm>();
                }
                // A replaced item that was a pending addition is swapped in place inside Added and
                // never counted as removed. If the new item was pending removal, that removal is
                // cancelled instead of the item being inserted.
                if (this.AddedIds.Contains(originalValue))
                {
                    if (this._removedIds != null && this._removedIds.Contains(value))
                    {
                        this._removedIds.Remove(value);
                    }
                    else
                    {
                        AddedIds.Insert(AddedIds.IndexOf(originalValue), value);
                    }
                    AddedIds.Remove(originalValue);
                }
                else
                {
                    if (this._removedIds == null)
                    {
                        this._removedIds = new List<CodeVersionNorm>();
                    }
                    // The old item is appended to Removed before the new one is looked up. So
                    // assigning an equal item first adds it and then removes it, leaving the net
                    // state unchanged. Example: from [P, Q], setting [1] = R gives Removed [Q] and
                    // Added [R].
                    RemovedIds.Add(originalValue);
                    if (RemovedIds.Contains(value))
                    {
                        RemovedIds.Remove(value);
                    }
                    else
                    {
                        AddedIds.Add(value);
                    }
                }
            }
        }

        #endregion

        #region Equality logic

        public bool Equals(ReferenceDataCodeVersionNormList other)
        {
            bool result = false;
            if (other != null && this.Count == other.Count)
            {
                result = true;
                // True only when counts match and each item here is contained in other, regardless
                // of order; the loop exits at the first miss.
                for (int i = 0; i < this.Count && result != false; i++)
                {
                    result = other.Contains(this[i]);
                }
            }
            return result;
        }

        public override bool Equals(object obj)
        {
            if (obj is ReferenceDataCodeVersionNormList)
            {
                return Equals((ReferenceDataCodeVersionNormList)obj);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Methods

        public void MarkAsSaved()
        {
            if (this.RemovedIds != null)
            {
                // Clearing before nulling empties lists that callers already hold from AddedIds or
                // RemovedIds.
                this.RemovedIds.Clear();
                this._removedIds = null;
            }
            if (this.AddedIds != null)
            {
                this.AddedIds.Clear();
                this._addedIds = null;
            }
        }

        #endregion

        #region IEnumerable<DataRecord> Members

        public IEnumerator<SqlDataRecord> GetEnumerator()
        {
            // Three columns named Code, Version and Norm, each NVarChar with a maximum length of
            // 100.
            SqlDataRecord dr = new SqlDataRecord(new SqlMetaData("Code", SqlDbType.NVarChar, 100),
                                                 new SqlMetaData("Version", SqlDbType.NVarChar, 100),
                                                 new SqlMetaData("Norm", SqlDbType.NVarChar, 100));
            // Iterates the base's _items field directly instead of going through the indexer.
            foreach (CodeVersionNorm cvn in this._items)
            {
                dr.SetSqlString(0, cvn.Code);
                dr.SetSqlString(1, cvn.Version);
                dr.SetSqlString(2, cvn.Norm);

                // The same record object is yielded for every item with its values overwritten, so
                // a consumer must read each row before advancing. An empty list yields no rows.
                yield return dr;
            }
        }

        #endregion
    }
}
