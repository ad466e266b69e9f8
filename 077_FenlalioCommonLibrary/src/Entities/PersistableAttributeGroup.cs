using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Attributes;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Abstract class used to hold data for attributes needed to read/write 
    /// an entity or a generic attribute group to the database
    /// </summary>
    public abstract class PersistableAttributeGroup : EntityAttributeGroupBase
    {
        private int _versionNumber;
        private string _uniqueId;

        #region Protected Member Variables
        /// <summary>
        /// Tells to entity if it is "dirty"
        /// </summary>
        protected bool _isDirty;
        #endregion

        /// <summary>
        /// Gets the version number
        /// </summary>
        public int VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        /// <summary>
        /// Returns a bool if the group is new or not.
        /// VersionNumber equals to 0 means the data indicates that
        /// the group has not been saved to the DB
        /// </summary>
        public bool IsNew
        {
            // Any version of zero or less counts as new, including negative values set through
            // VersionNumber.
            get { return (_versionNumber <= 0); }
        }

        /// <summary>
        /// Gets or sets the IsDirty flag
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        /// <summary>
        /// A flag that indicates if the entity was new when it was loaded.
        /// </summary>
        public bool WasNew { get; set; }

        /// <summary>
        /// A flag that indicates if attribute group is deleted or not.
        /// </summary>
        public bool IsVisibleToUser { get; protected set; }

        /// <summary>
        /// Gets the code that identifies the entity, by default its id.
        /// </summary>
        public virtual string EntityUniqueCode
        {
            // Derived types may override this; by default it is the numeric Id as text.
            get { return Id.ToString(); }
        }

        /// <summary>
        /// Gets the nick name of the entity, by default its unique id.
        /// </summary>
        public virtual string NickName
        {
            get { return UniqueId; }
        }

        /// <summary>
        /// Gets the unique identifier
        /// This is useful for when a record is new, so that developers 
        /// can have access to a unique id for records that have not been
        /// given an id.
        /// </summary>
        public string UniqueId
        {
            // The value is cached the first time it is read, so a later change to Id does not
            // alter it; for example, "Order" with Id 0 keeps "Order0" even after Id becomes 42.
            get {
                if (_uniqueId == null)
                {
                    _uniqueId = GetType().Name + Id;
                }

                return this._uniqueId; 
            }
        }

        /// <summary>
        /// Gets or sets a flag that indicates whether or not child entities should
        /// be updated as well when this group is updated. Defaults to true.
        /// </summary>
        public virtual bool ShouldUpdateChildren
        {
            get { return _shouldUpdateChildren; }
            set { _shouldUpdateChildren = value; }
        }

        /// <summary>
        /// Starts as true, so child entities are updated unless a caller turns this off.
        /// </summary>
        private bool _shouldUpdateChildren = true;

        /// <summary>
        /// Constructor
        /// </summary>
        protected PersistableAttributeGroup()
        {
            // Starts at zero, so a freshly built group reports IsNew until a version is loaded or
            // set.
            _versionNumber = 0;
        }


        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);            

            // Throws IndexOutOfRangeException if the reader has no VersionNumber column; a DB null
            // keeps the existing version, so the group stays new.
            if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
            {
                _versionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
            }
        }

        /// <summary>
        /// Returns a list of all the fields in the underlying entity group that could be multi-language,
        /// along with their attribute mapping and current value for the context user's LanguageID.
        /// </summary>
        /// <returns>The entries.</returns>
        public virtual List<MultiLanguageEntry> GetMultiLanguageEntries()
        {
            // The base returns null, not an empty list, so callers must check for null.
            return null;
        }
    }
}
