using System;
using System.Data;


namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Tüm entityler için hem bootstrap anlamında hemde property verimiz olan mater parentlen classları için ortak property oluşturmayı ve bunları override etmeyi sağlar
    /// </summary>
    public abstract class EntityAttributeGroupBase : IFillable, IEntity
    {
        private long _id;
        /// <summary>
        /// Sistemdeki tüm entity'lerin aslında olması gerekn ama zorunlu olmadığı için buraya almadığım ortak interface bu
        /// Property bize o kaydın veri tabanındaki primary key değerini döner. Her entity primary key olacak diye bakmaya gerek yok
        /// </summary>
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                this._id = value;
            }
        }

        private Guid _internalUID;
        
        public Guid InternalUID
        {
            get
            {
                return _internalUID;
            }
            set
            {
                this._internalUID = value;
            }
        }
        public BaseEntityStateEnum RuntimeState { get; set; }

        /// <summary>
        /// Veri tabanındaki o entity ye karşılık gelen tablo ismi bilgisi döndürülür
        /// </summary>
        public virtual string ClassName
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// IFillable'dan gelen interface implementasyonu
        /// </summary>
        /// <param name="dr"></param>
        public void Fill(IDataReader dr)
        {
            if (dr == null)
            {
                throw new ArgumentNullException("dr");
            }
            FillInternal(dr);
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        protected EntityAttributeGroupBase()
        {
            // A new group starts with a random placeholder id and a fresh Guid. Filling from the
            // database replaces the id when the reader has one.
            _id = BaseEntity.GenerateRandomId();
            _internalUID = Guid.NewGuid();
        }

        // Field readers for FillInternal; the same reads as BaseEntity's.

        protected static short GetInt16(IDataReader dr, string fieldName)
        {
            return BaseEntity.GetInt16(dr, fieldName);
        }

        protected static int GetInt32(IDataReader dr, string fieldName)
        {
            return BaseEntity.GetInt32(dr, fieldName);
        }

        protected static long GetInt64(IDataReader dr, string fieldName)
        {
            return BaseEntity.GetInt64(dr, fieldName);
        }

        protected static string GetString(IDataReader dr, string fieldName)
        {
            return BaseEntity.GetString(dr, fieldName);
        }

        /// <summary>
        /// Default public virtual void FillInternal(IDataReader dr)
        /// </summary>
        /// <param name="dr"></param>
        protected virtual void FillInternal(IDataReader dr)
        {
            // Readers without an Id column are allowed, and a DBNull Id is also skipped. In both
            // cases the placeholder id from the constructor stays.
            if (HasColumn(dr, "Id"))
            {
                if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                {
                    _id = BaseEntity.GetInt64(dr, "Id");
                }
            }
        }

        /// <summary>
        /// İlgili columun data readerinda olup olmadığını kontrol eder
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private bool HasColumn(IDataReader dr, string columnName)
        {
            // Column names are compared case-insensitively, so "ID" and "id" both count as Id.
            for (int i = 0; i < dr.FieldCount; i++)
            {
                if (dr.GetName(i).Equals(columnName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
