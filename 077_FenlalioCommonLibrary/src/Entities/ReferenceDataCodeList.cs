/*
 * Keeps a list of string codes and records which codes were added and which were removed since the
 * last MarkAsSaved. The base list's add and remove hooks feed the two tracking lists, and the
 * indexer setter treats a replacement as a removal plus an addition. A removal cancels a pending
 * addition of the same code and vice versa, so the lists hold net changes only. MarkAsSaved
 * discards both lists. Equality compares contents alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities
{
    public class ReferenceDataCodeList : CustomList<string>, IEquatable<ReferenceDataCodeList>
    {
        // Removed and added ids are not taken into account when comparing. That is why it is private.
        private List<string> _removedIds;
        /// <summary>
        /// Both tracking lists start null and are created on first need; null means no change of
        /// that kind has been recorded.
        /// </summary>
        private List<string> _addedIds;

        #region Constructors

        public ReferenceDataCodeList() { }

        public ReferenceDataCodeList(IEnumerable<string> items)
            : base(items)
        {
        }

        /// <summary>
        /// Should be used only in serialization logic (from persistent to transport layer objects). 
        /// </summary>
        /// <param name="addedItems"></param>
        /// <param name="existingItems"></param>
        /// <param name="removedItems"></param>
        public ReferenceDataCodeList(IEnumerable<string> addedItems, IEnumerable<string> existingItems, IEnumerable<string> removedItems)
            : base(existingItems == null ? new List<string>() : existingItems)
        {
            // The body runs after the base constructor, so these copies replace any tracking
            // recorded while loading existingItems. A null argument leaves that list null.
            _addedIds = addedItems == null ? null : new List<string>(addedItems);
            _removedIds = removedItems == null ? null : new List<string>(removedItems);
        }

        #endregion

        #region Base overrides

        protected override void OnAddedItem(string item, int idx)
        {
            base.OnAddedItem(item, idx);
            // Re-adding a removed code cancels the removal instead of also recording an addition.
            // Example: from [A], Remove(A) gives Removed [A]; Add(A) then empties Removed, and
            // Added stays null.
            if (_removedIds != null && _removedIds.Contains(item))
            {
                _removedIds.Remove(item);
            }
            else
            {
                if (this._addedIds == null)
                {
                    this._addedIds = new List<string>();
                }
                _addedIds.Add(item);
            }
        }

        protected override void OnRemovedItem(string item, int idx)
        {
            base.OnRemovedItem(item, idx);

            // Mirror of the add hook: removing a code added since the last save just drops it from
            // Added. So Add(B) then Remove(B) leaves Added empty and Removed untouched.
            if (_addedIds != null && _addedIds.Contains(item))
            {
                _addedIds.Remove(item);
            }
            else
            {
                if (this._removedIds == null)
                {
                    this._removedIds = new List<string>();
                }
                _removedIds.Add(item);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the live internal list, or null, so a caller that changes it changes the
        /// tracking itself.
        /// </summary>
        public List<string> RemovedIds
        {
            get
            {
                return _removedIds;
            }
        }

        public List<string> AddedIds
        {
            get
            {
                return _addedIds;
            }
        }

        public override string this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                string originalValue = base[index];
                base[index] = value;
                if (this._addedIds == null)
                {
                    this._addedIds = new List<string>();
                }
                // If the replaced code was itself a pending addition, the new code takes its place
                // at the same position in Added, and the old code is not recorded as removed. When
                // the new code was pending removal, that removal is cancelled instead of adding
                // it.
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
                        this._removedIds = new List<string>();
                    }
                    // Otherwise the old code is recorded as removed before the new one is checked.
                    // Example: from [A, B], setting [0] = C gives Removed [A] and Added [C].
                    // Setting [0] = A next finds C in Added and A in Removed, so both lists end
                    // empty. Assigning the same code adds and then drops it from Removed, leaving
                    // the net state unchanged.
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

        public bool Equals(ReferenceDataCodeList other)
        {
            bool result = false;
            if (other != null && this.Count == other.Count)
            {
                result = true;
                // Order-insensitive: true when counts match and every item of this list is found
                // in other, stopping at the first miss. A null other gives false.
                for (int i = 0; i < this.Count && result != false; i++)
                {
                    result = other.Contains(this[i]);
                }
            }
            return result;
        }

        public override bool Equals(object obj)
        {
            if (obj is ReferenceDataCodeList)
            {
                return Equals((ReferenceDataCodeList)obj);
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
                // Clearing before nulling also empties any list a caller obtained earlier through
                // AddedIds or RemovedIds.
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
