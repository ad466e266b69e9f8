using System;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// A BaseEntity where an UniqueIdentifier register is present
    /// </summary>
    [Serializable]
    public abstract class UniqueIdentifiedBaseEntity : BaseEntity
    {
        /// <summary>
        /// Backing field for UniqueIdentifier. FillInternal writes it directly, so loading from a
        /// reader never records a persistence value.
        /// </summary>
        private string _UniqueIdentifier;
        public virtual string UniqueIdentifier
        {
            get
            {
                return (_UniqueIdentifier);
            }
            set
            {
                // Only a real change is recorded. The old value is passed to AddPersistenceValue
                // before the field is overwritten, so it is the previous value that gets tracked.
                if (!CompareProperty(_UniqueIdentifier, value))
                {
                    AddPersistenceValue("UniqueIdentifier", _UniqueIdentifier);
                    _UniqueIdentifier = value;
                }
            }
        }

        /// <summary>
        /// Entity belli koda sahipse ezilmesin diye UniqueIdentifier döner(SharedTemplate gibi)
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return _UniqueIdentifier;
            }
        }
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);

            // A DBNull column leaves the field as it was instead of overwriting it with null. The
            // column must still exist, because GetOrdinal throws when it is missing.
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier")))
            {
                _UniqueIdentifier = dr.GetString(dr.GetOrdinal("UniqueIdentifier"));
            }
        }

        /// <summary>
        /// Instantiates a unique identifier in the entity's UniqueIdentifier property
        /// </summary>
        public void AssignUniqueIdentifier()
        {
            // An identifier may be assigned only once. A non-empty value throws, so calling this a
            // second time never replaces an existing identifier.
            if (!string.IsNullOrEmpty(UniqueIdentifier))
            {
                throw new Exception();
            }
            UniqueIdentifier = this.GenerateUniqueIdentifier();
        }

        /// <summary>
        /// Generates the unique identifier string to be used
        /// </summary>
        /// <returns></returns>
        public virtual string GenerateUniqueIdentifier()
        {
            // Subclasses that call AssignUniqueIdentifier must override this. The base version
            // throws with the class name.
            throw new NotImplementedException(this.ClassName);
        }

    }

}
