/*
 * Carries the switches that steer an entity clone, plus two collections: one mapping old unique
 * identifiers to new ones, and one of entities whose references need refreshing. Every flag setter
 * throws InvalidOperationException once ReadOnly is true, while ReadOnly and the two collection
 * properties stay writable. The shared DefaultConfiguration is built read-only, so its flags, all
 * false, cannot be set without first clearing ReadOnly.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities
{
    public class EntityCloneConfiguration
    {
        private bool _markAsNew;
        private bool _cleanParents;
        private bool _refreshUniqueIdentifiers;
        private bool _refreshUniqueIdentifiersReferences;
        private bool _withoutChilds;
        private bool _readOnly;
        private Dictionary<string, string> _uniqueIdentifiersMapping;
        private List<BaseEntity> _entitiesToRefreshReferences;

        /// <summary>
        /// static property used to get a read-only value of EntityCloneConfiguration
        /// </summary>
        public static readonly EntityCloneConfiguration DefaultConfiguration = new EntityCloneConfiguration() { ReadOnly = true };

        public bool MarkAsNew
        {
            get { return _markAsNew; }
            set
            {
                if (_readOnly)
                    throw new InvalidOperationException("MarkAsNew is read-only.");

                _markAsNew = value;
            }
        }

        public bool CleanParents
        {
            get { return _cleanParents; }
            set
            {
                if (_readOnly)
                    throw new InvalidOperationException("CleanParents is read-only.");

                _cleanParents = value;
            }
        }

        public bool RefreshUniqueIdentifiers
        {
            get { return _refreshUniqueIdentifiers; }
            set
            {
                if (_readOnly)
                    throw new InvalidOperationException("RefreshUniqueIdentifiers is read-only.");

                _refreshUniqueIdentifiers = value;
                // Setting RefreshUniqueIdentifiers also sets RefreshUniqueIdentifiersReferences to
                // the same value; to make them differ, set RefreshUniqueIdentifiersReferences
                // afterwards.
                _refreshUniqueIdentifiersReferences = value; 
            }
        }

        public bool RefreshUniqueIdentifiersReferences
        {
            get { return _refreshUniqueIdentifiersReferences; }
            set
            {
                if (_readOnly)
                    throw new InvalidOperationException("RefreshUniqueIdentifiers is read-only.");

                _refreshUniqueIdentifiersReferences = value;
            }
        }

        public bool WithoutChilds
        {
            get { return _withoutChilds; }
            set
            {
                if (_readOnly)
                    throw new InvalidOperationException("DontCloneChilds is read-only.");

                _withoutChilds = value;
            }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                // There is no read-only check here, so clearing ReadOnly reopens every flag
                // setter, including on the shared DefaultConfiguration.
                _readOnly = value;
            }
        }

        /// <summary>
        /// Neither collection is created by the constructor; each stays null until it is set or its
        /// TryCreate method runs.
        /// </summary>
        public Dictionary<string, string> UniqueIdentifiersMapping
        {
            get { return _uniqueIdentifiersMapping; }
            set { _uniqueIdentifiersMapping = value; }
        }

        public List<BaseEntity> EntitiesToRefreshReferences
        {
            get { return _entitiesToRefreshReferences; }
            set { _entitiesToRefreshReferences = value; }
        }

        /// <summary>
        /// Creates the mapping only if it is absent, so a dictionary that was set or filled earlier
        /// is kept, and later calls have no effect.
        /// </summary>
        public void TryCreateUniqueIdentifiersMapping()
        {
            if (_uniqueIdentifiersMapping == null)
            {
                _uniqueIdentifiersMapping = new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Uses the same create-if-null rule for the list of entities whose references are
        /// refreshed.
        /// </summary>
        public void TryCreateEntitiesToRefreshReferences()
        {
            if (_entitiesToRefreshReferences == null)
            {
                _entitiesToRefreshReferences = new List<BaseEntity>();
            }
        }
    }
}
