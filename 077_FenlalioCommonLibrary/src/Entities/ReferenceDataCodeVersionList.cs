/*
 * Tracks a list of CodeVersion items together with the net additions and removals made since the
 * last MarkAsSaved. Add and remove hooks from the base list update two lazily created lists, and
 * each change first cancels an opposite pending change for an equal item. The indexer setter
 * records a replacement as a removal of the old item plus an addition of the new one. Equality
 * ignores both tracking lists and item order, and items are matched with CodeVersion's own Equals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities
{
    public class ReferenceDataCodeVersionList : CustomList<CodeVersion>, IEquatable<ReferenceDataCodeVersionList>
    {
        // Removed and added ids are not taken into account when comparing. That is why it is private.
        private List<CodeVersion> _removedIds;
        /// <summary>
        /// Null until the first tracked change of that kind. AddedIds and RemovedIds expose these
        /// directly, so null is a normal return value.
        /// </summary>
        private List<CodeVersion> _addedIds;

        #region Constructors

        public ReferenceDataCodeVersionList() { }

        public ReferenceDataCodeVersionList(IEnumerable<CodeVersion> items)
            : base(items)
        {
        }

        /// <summary>
        /// Should be used only in serialization logic (from persistent to transport layer objects).
        /// </summary>
        /// <param name="addedItems"></param>
        /// <param name="existingItems"></param>
        /// <param name="removedItems"></param>
        public ReferenceDataCodeVersionList(IEnumerable<CodeVersion> addedItems, IEnumerable<CodeVersion> existingItems, IEnumerable<CodeVersion> removedItems)
            : base(existingItems == null ? new List<CodeVersion>() : existingItems)
        {
            // Runs after the base constructor has loaded existingItems, so the tracking state is
            // set exactly as given and overrides anything recorded during loading; null stays
            // null.
            _addedIds = addedItems == null ? null : new List<CodeVersion>(addedItems);
            _removedIds = removedItems == null ? null : new List<CodeVersion>(removedItems);
        }

        #endregion

        #region Base overrides

        protected override void OnAddedItem(CodeVersion item, int idx)
        {
            base.OnAddedItem(item, idx);
            // An item pending removal is restored by dropping it from Removed, not by adding it to
            // Added; only the first matching entry is dropped.
            if (_removedIds != null && _removedIds.Contains(item))
            {
                _removedIds.Remove(item);
            }
            else
            {
                if (this._addedIds == null)
                {
                    this._addedIds = new List<CodeVersion>();
                }
                _addedIds.Add(item);
            }
        }

        protected override void OnRemovedItem(CodeVersion item, int idx)
        {
            base.OnRemovedItem(item, idx);

            // Undoing a pending addition just forgets it; only an item present since the last save
            // is recorded in Removed.
            if (_addedIds != null && _addedIds.Contains(item))
            {
                _addedIds.Remove(item);
            }
            else
            {
                if (this._removedIds == null)
                {
                    this._removedIds = new List<CodeVersion>();
                }
                _removedIds.Add(item);
            }
        }

        #endregion

        #region Properties

        public List<CodeVersion> RemovedIds
        {
            get
            {
                return _removedIds;
            }
        }

        public List<CodeVersion> AddedIds
        {
            get
            {
                return _addedIds;
            }
        }

        public override CodeVersion this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                CodeVersion originalValue = base[index];
                base[index] = value;
                // The slot is written first, but assigning an equal item returns before any
                // tracking, so neither list is created or changed.
                if (object.Equals(originalValue, value))
                {
                    return;
                }
                if (this._addedIds == null)
                {
                    this._addedIds = new List<CodeVersion>();
                }
                // When replacing a pending addition, the new item goes into Added just before the
                // old one, then the old one is removed, so it keeps its position. If the new item
                // was pending removal, that removal is cancelled and nothing new is added.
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
                        this._removedIds = new List<CodeVersion>();
                    }
                    // The new item is checked against Removed before the old item is appended.
                    // Example: items [X, Y] with nothing pending; setting [0] = Z gives Added [Z]
                    // and Removed [X]. Setting [0] = X then finds Z in Added and X in Removed, so
                    // both lists end empty.
                    if (RemovedIds.Contains(value))
                    {
                        RemovedIds.Remove(value);
                    }
                    else
                    {
                        AddedIds.Add(value);
                    }
                    RemovedIds.Add(originalValue);
                }
            }
        }

        #endregion

        #region Equality logic

        public bool Equals(ReferenceDataCodeVersionList other)
        {
            bool result = false;
            if (other != null && this.Count == other.Count)
            {
                result = true;
                // Each item of this list must be found in other, and the loop stops at the first
                // that is not. Counts must match, and order is ignored.
                for (int i = 0; i < this.Count && result != false; i++)
                {
                    result = other.Contains(this[i]);
                }
            }
            return result;
        }

        public override bool Equals(object obj)
        {
            if (obj is ReferenceDataCodeVersionList)
            {
                return Equals((ReferenceDataCodeVersionList)obj);
            }
            // Any object of another type falls back to the base comparison.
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
                // Emptied before being dropped, so a reference taken earlier from the properties
                // is emptied too.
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
    }
}
