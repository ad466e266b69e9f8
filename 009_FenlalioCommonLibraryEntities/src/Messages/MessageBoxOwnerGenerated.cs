/*
 * Entities of this type keep two string properties whose setters record the previous value, so
 * merge logic can compare against the value the entity was loaded with. All instances save through
 * one static repository that is created on first use, and each save runs inside a transaction
 * scope. The repository adds the Id parameter only for updates and deletes. It chooses between the
 * audit and WithoutAuditFields procedures from the GetAuditFields flag.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Owner of message boxes: a user (OwnerCode) and, when set, the company it acts for
    /// (CompanyCode). Stored through the dbo.MessageBoxOwner* procedures of the common database.
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(TypeCode = 445168732, XmlElementName = "Fenlalio.CommonLibrary.Entities.Messages.MessageBoxOwner")]
    public abstract class MessageBoxOwnerGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Messages.MessageBoxOwner";
        public const string ENTITY_NAME = "MessageBoxOwner";

        private string _OwnerCode;
        private string _CompanyCode;
        /// <summary>
        /// This instance is shared by every entity of this type, and replacing it through the
        /// Repository setter affects all of them.
        /// </summary>
        private static MessageBoxOwnerRepository repository;
        /// <summary>
        /// The value is read once, when the type is first initialized; if the appSettings key is
        /// missing, it is null.
        /// </summary>
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        protected MessageBoxOwnerGenerated()
        {
        }

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        public virtual string OwnerCode
        {
            get { return this._OwnerCode; }
            set
            {
                // Only a real change goes through. The old value is stored under the property name
                // before the new one is assigned, and AutoMergeIsPossible later reads that stored
                // value.
                if (!this.CompareProperty(this._OwnerCode, value))
                {
                    this.AddPersistenceValue("OwnerCode", this._OwnerCode);
                    this._OwnerCode = value;
                }
            }
        }

        public virtual string CompanyCode
        {
            get { return this._CompanyCode; }
            set
            {
                if (!this.CompareProperty(this._CompanyCode, value))
                {
                    this.AddPersistenceValue("CompanyCode", this._CompanyCode);
                    this._CompanyCode = value;
                }
            }
        }

        /// <summary>
        /// Repository of the common database, created on first use.
        /// </summary>
        public static MessageBoxOwnerRepository Repository
        {
            get
            {
                // The check is repeated inside the lock so that two threads arriving together
                // build only one repository.
                if (repository == null)
                {
                    lock (typeof(MessageBoxOwner))
                    {
                        if (repository == null)
                        {
                            // The repository is initialized before it is published to the field,
                            // so other threads never see one that is not yet initialized.
                            MessageBoxOwnerRepository newRepository = new MessageBoxOwnerRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }

        public override void Persist()
        {
            // If Save or OnAfterPersist throws, Complete is never called and the scope rolls back.
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((MessageBoxOwner)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// False when a property changed here was also changed to another value in the given entity.
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            // Passing an entity that is not a MessageBoxOwner throws an InvalidCastException.
            MessageBoxOwner _other = (MessageBoxOwner)entity;
            // When nothing is dirty, a merge is always possible.
            if (this.DirtyProperties != null)
            {
                foreach (string _dirtyProperty in this.DirtyProperties)
                {
                    // For example, this entity changed OwnerCode from "A" to "B", so the stored
                    // value is "A". If the other entity still has "A", there is no conflict; if it
                    // has "C", the merge is refused.
                    if (_dirtyProperty == "OwnerCode" && !object.Equals(this.GetPersistenceValue("OwnerCode"), _other.OwnerCode))
                    {
                        return false;
                    }
                    if (_dirtyProperty == "CompanyCode" && !object.Equals(this.GetPersistenceValue("CompanyCode"), _other.CompanyCode))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            MessageBoxOwner _other = (MessageBoxOwner)entity;
            // The other entity's values are copied only into properties not changed here. Copying
            // goes through the setters, so they record persistence values too.
            if (!IsDirtyProperty("OwnerCode")) this.OwnerCode = _other.OwnerCode;
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = _other.CompanyCode;
            // The other entity's version is adopted so that a later update is checked against that
            // version.
            this.VersionNumber = _other.VersionNumber;
        }

        protected override void FillInternal(IDataReader dr)
        {
            // The base class reads the common columns first.
            base.FillInternal(dr);
            // A DBNull column leaves the field as it was. Writing the backing fields directly
            // means loading records no persistence values.
            if (!dr.IsDBNull(dr.GetOrdinal("OwnerCode")))
            {
                this._OwnerCode = GetString(dr, "OwnerCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                this._CompanyCode = GetString(dr, "CompanyCode");
            }
        }
    }

    /// <summary>
    /// Reads and writes message box owners through the dbo.MessageBoxOwner* procedures.
    /// </summary>
    public class MessageBoxOwnerRepository : EntityRepository<MessageBoxOwner>
    {
        public const string PROC_INSERT = "dbo.MessageBoxOwnerInsert";
        public const string PROC_UPDATE = "dbo.MessageBoxOwnerUpdate";
        public const string PROC_DELETE = "dbo.MessageBoxOwnerDelete";

        public MessageBoxOwnerRepository(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        private void AddCommonParameters(DbCommand command, MessageBoxOwner entity, int mode)
        {
            // Mode 2 is used for updates and adds Id first; inserts use mode 1 and send no Id.
            if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "OwnerCode", DbType.String, GetDbValue(entity.OwnerCode));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
        }

        protected override void AddInsertParameters(DbCommand command, MessageBoxOwner entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, MessageBoxOwner entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, MessageBoxOwner entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        public override MessageBoxOwner GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override MessageBoxOwner GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Loads one owner; audit fields only when GetAuditFields is true.
        /// </summary>
        public override MessageBoxOwner GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            // A null or false flag selects the procedure without audit fields.
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustom(parameters, "[dbo].[MessageBoxOwnerGetById]", ignoreCaches, true);
            }
            return GetCustom(parameters, "[dbo].[MessageBoxOwnerGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        /// <summary>
        /// Loads every owner; audit fields only when GetAuditFields is true.
        /// </summary>
        public virtual EntityList<MessageBoxOwner> GetAll(bool? GetAuditFields)
        {
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                // This overload always passes false for ignoreCaches.
                return GetCustomList("[dbo].[MessageBoxOwnerGetAll]", false, true);
            }
            return GetCustomList("[dbo].[MessageBoxOwnerGetAllWithoutAuditFields]", false, false);
        }
    }
}
