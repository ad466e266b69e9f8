/*
 * Holds one row that links a file, for one folder-path type, to the storage resource alias it was
 * stored under, and saves it through a single shared repository. Each property setter asks
 * CompareProperty whether the value changed, and only on a change passes the previous value to
 * AddPersistenceValue before it overwrites the field. FillInternal loads a data reader row
 * straight into the backing fields without going through the setters, so loading makes no
 * AddPersistenceValue calls. MergeVersions then takes every field that IsDirtyProperty reports as
 * unchanged from a persisted copy. Persist saves the row and runs OnAfterPersist inside one
 * transaction scope.
 */
using System;
using System.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;

namespace IAdapter
{
    /// <summary>
    /// Object type that maps into table [ArchiveFileResourceMap]: the storage resource (Alias) a
    /// file (FileId) was stored in by the adapter of type FolderPath.
    /// </summary>
    [Serializable]
    public class ArchiveFileResourceMap : BaseEntity
    {
        public const string CLASS_NAME = "IAdapter.ArchiveFileResourceMap";
        public const string ENTITY_NAME = "ArchiveFileResourceMap";

        private FolderPathTypeEnum _FolderPath;
        private string _FileId;
        private string _Alias;
        private DateTime _DateCreated;
        /// <summary>
        /// Nullable, unlike the other fields: FillInternal leaves it null when the column holds
        /// DBNull.
        /// </summary>
        private bool? _CanBeDeleted;
        /// <summary>
        /// Static, so every instance shares one repository. It is built the first time the
        /// Repository getter runs.
        /// </summary>
        private static ArchiveFileResourceMapRepository repository = null;
        /// <summary>
        /// Read once, when the type is initialised, from the CommonDataBaseName app setting. The
        /// repository constructor receives whatever this holds, including null when the setting is
        /// absent.
        /// </summary>
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        public override string ClassName { get { return CLASS_NAME; } }

        public override string EntityName { get { return ENTITY_NAME; } }

        public virtual FolderPathTypeEnum FolderPath
        {
            get { return _FolderPath; }
            set
            {
                // The old value is recorded before the assignment, because after it the previous
                // value is gone. Setting the same value twice records nothing the second time.
                if (!CompareProperty(_FolderPath, value))
                {
                    AddPersistenceValue("FolderPath", _FolderPath);
                    _FolderPath = value;
                }
            }
        }

        public virtual string FileId
        {
            get { return _FileId; }
            set
            {
                if (!CompareProperty(_FileId, value))
                {
                    AddPersistenceValue("FileId", _FileId);
                    _FileId = value;
                }
            }
        }

        public virtual string Alias
        {
            get { return _Alias; }
            set
            {
                if (!CompareProperty(_Alias, value))
                {
                    AddPersistenceValue("Alias", _Alias);
                    _Alias = value;
                }
            }
        }

        public virtual DateTime DateCreated
        {
            get { return _DateCreated; }
            set
            {
                if (!CompareProperty(_DateCreated, value))
                {
                    AddPersistenceValue("DateCreated", _DateCreated);
                    _DateCreated = value;
                }
            }
        }

        public virtual bool? CanBeDeleted
        {
            get { return _CanBeDeleted; }
            set
            {
                if (!CompareProperty(_CanBeDeleted, value))
                {
                    AddPersistenceValue("CanBeDeleted", _CanBeDeleted);
                    _CanBeDeleted = value;
                }
            }
        }

        /// <summary>
        /// Uses double-checked locking on the type object. Threads that find the field already set
        /// skip the lock, and a thread that waited inside the lock checks again so that it builds
        /// nothing a second time.
        /// </summary>
        public static ArchiveFileResourceMapRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(ArchiveFileResourceMap))
                    {
                        if (repository == null)
                        {
                            // The new repository is stored in the static field only after
                            // Initialize has returned.
                            ArchiveFileResourceMapRepository newRepository = new ArchiveFileResourceMapRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set
            {
                // Replaces the repository for every instance. Assigning null makes the next get
                // build and initialise a new one.
                repository = value;
            }
        }

        public override void Persist()
        {
            // TransactionScopeOption.Required joins an ambient transaction when there is one. If
            // Save or OnAfterPersist throws, Complete is never reached and disposing the scope
            // rolls the work back.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save(this);
                this.OnAfterPersist();
                ts.Complete();
            }
        }

        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entityToMergeTo)
        {
            // Always false for this entity.
            return false;
        }

        public override void MergeVersions(BaseEntity entityToMergeTo)
        {
            // Throws InvalidCastException when the argument is not an ArchiveFileResourceMap.
            ArchiveFileResourceMap persisted = (ArchiveFileResourceMap)entityToMergeTo;
            // Fields the caller has changed keep their local value, and the others take the
            // persisted one. These assignments go through the setters, so each one that differs is
            // recorded again.
            if (!IsDirtyProperty("FolderPath")) this.FolderPath = persisted.FolderPath;
            if (!IsDirtyProperty("FileId")) this.FileId = persisted.FileId;
            if (!IsDirtyProperty("Alias")) this.Alias = persisted.Alias;
            if (!IsDirtyProperty("DateCreated")) this.DateCreated = persisted.DateCreated;
            if (!IsDirtyProperty("CanBeDeleted")) this.CanBeDeleted = persisted.CanBeDeleted;
            // The version number is always taken from the persisted copy, whatever the dirty
            // state.
            this.VersionNumber = persisted.VersionNumber;
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            // FolderPath and DateCreated have no DBNull check. A null in either column makes
            // Convert throw InvalidCastException.
            _FolderPath = (FolderPathTypeEnum)Convert.ToInt32(dr["FolderPath"]);
            // When the column is DBNull the field is not reset, so it keeps its previous value,
            // which is null on a new instance.
            if (!dr.IsDBNull(dr.GetOrdinal("FileId")))
                _FileId = (string)GetString(dr, "FileId");
            if (!dr.IsDBNull(dr.GetOrdinal("Alias")))
                _Alias = (string)GetString(dr, "Alias");
            _DateCreated = Convert.ToDateTime(dr["DateCreated"]);
            if (!dr.IsDBNull(dr.GetOrdinal("CanBeDeleted")))
                _CanBeDeleted = Convert.ToBoolean(dr["CanBeDeleted"]);
        }
    }
}
