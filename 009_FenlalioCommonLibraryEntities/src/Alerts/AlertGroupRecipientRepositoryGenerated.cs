#region Using

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    /// <summary>
    ///  Provides CRUD + List management for entities of type AlertGroupRecipient
    ///  
    ///  NOTE: This portion is auto generated and IS replaced from time to time by the generator so 
    ///  that the methods correspond with the database. 
    ///  DO NOT change this class but use AlertGroupRecipientRepository instead which provides access to all 
    ///  base class methods and can be changed as required
    /// 
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AlertGroupRecipientRepositoryGenerated : EntityRepository<AlertGroupRecipient>
    {
        #region Constructor 

        public const string PROC_INSERT = "dbo.AlertGroupRecipientInsert";
        public const string PROC_UPDATE = "dbo.AlertGroupRecipientUpdate";
        public const string PROC_DELETE = "dbo.AlertGroupRecipientDelete";

        public AlertGroupRecipientRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        #endregion

        #region Mandatory Overrides for EntityRepository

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

        #endregion

        #region Reverse Reference Methods

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> ret = new List<string>();

            return ret;
        }

        #endregion

        #region AddParameter Methods - Called by the base Entity to move values from an entity into parameters 
        private void AddCommonParameters(DbCommand command, AlertGroupRecipient entity, int mode)
        {
            if (mode == 2) // UPDATE
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "SendToMe", DbType.Boolean, GetDbValue(entity.SendToMe));
            Database.AddInParameter(command, "SendToMyCompanies", DbType.Boolean, GetDbValue(entity.SendToMyCompanies));
            Database.AddInParameter(command, "SendToMyGroups", DbType.Boolean, GetDbValue(entity.SendToMyGroups));
            Database.AddInParameter(command, "TargetBusinessUnitCode", DbType.String,
                                    GetDbValue(entity.TargetBusinessUnitCode));
            Database.AddInParameter(command, "TargetUserCode", DbType.String, GetDbValue(entity.TargetUserCode));
            Database.AddInParameter(command, "EmailAddress", DbType.String, GetDbValue(entity.EmailAddress));
            Database.AddInParameter(command, "SecuritySMSNumber", DbType.String, GetDbValue(entity.SecuritySMSNumber));
            Database.AddInParameter(command, "AlertGroupEmailRecipients", DbType.Int64,
                                    GetDbValue(entity.AlertGroupEmailRecipientsId));
            Database.AddInParameter(command, "AlertGroupSmsRecipients", DbType.Int64,
                                    GetDbValue(entity.AlertGroupSmsRecipientsId));
            Database.AddInParameter(command, "AlertGroupHomePageRecipients", DbType.Int64,
                                    GetDbValue(entity.AlertGroupHomePageRecipientsId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, AlertGroupRecipient entity)
        {
            AddCommonParameters(command, entity, mode: 1);
        }

        protected override void AddUpdateParameters(DbCommand command, AlertGroupRecipient entity)
        {
            AddCommonParameters(command, entity, mode: 2);
        }

        protected override void AddDeleteParameters(DbCommand command, AlertGroupRecipient entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #endregion

        #region Children Methods
        protected override void OnBeforeInsert(AlertGroupRecipient entity)
        {
        }

        protected override void OnBeforeUpdate(AlertGroupRecipient entity)
        {
        }

        protected override void InsertChildren(AlertGroupRecipient entity)
        {
        }

        public override void UpdateChildrenReference(AlertGroupRecipient entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(AlertGroupRecipient entity)
        {
        }

        protected override void DeleteChildren(AlertGroupRecipient entity)
        {
        }

        #endregion

        #region Standard Parameter Methods

        protected override InsertTable<AlertGroupRecipient> CreateInsertTable()
        {
            return new AlertGroupRecipientInsertTable();
        }

        protected override UpdateTable<AlertGroupRecipient> CreateUpdateTable()
        {
            return new AlertGroupRecipientUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[AlertGroupRecipientBulkCUD]";
        }

        #region GetById Methods

        public override AlertGroupRecipient GetById(long Id)
        {
            return GetById(Id, null);
        }

        public override AlertGroupRecipient GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override AlertGroupRecipient GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            AlertGroupRecipient ret;
            RepositoryParameterCollection p = new RepositoryParameterCollection();
            p.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustom(p, "[dbo].[AlertGroupRecipientGetById]", ignoreCaches, getAuditFields: true);
            }
            else
            {
                ret = GetCustom(p, "[dbo].[AlertGroupRecipientGetByIdWithoutAuditFields]", ignoreCaches);
            }
            return ret;
        }

        #endregion

        #region ByAlertGroupEmailRecipients Methods
        public virtual EntityList<AlertGroupRecipient> ByAlertGroupEmailRecipients(long AlertGroupId)
        {
            return ByAlertGroupEmailRecipients(AlertGroupId, null);
        }

        public virtual EntityList<AlertGroupRecipient> ByAlertGroupEmailRecipients(long AlertGroupId, bool? GetAuditFields)
        {
            return ByAlertGroupEmailRecipients(AlertGroupId, GetAuditFields, false);
        }

        public virtual EntityList<AlertGroupRecipient> ByAlertGroupEmailRecipients(long AlertGroupId, bool? GetAuditFields,
                                                                                   bool ignoreCaches)
        {
            EntityList<AlertGroupRecipient> ret;
            RepositoryParameterCollection p = new RepositoryParameterCollection();
            p.AddInParameter("AlertGroupId", DbType.Int64, GetDbValue(AlertGroupId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList(p, "[dbo].[AlertGroupRecipientByAlertGroupEmailRecipients]", ignoreCaches, getAuditFields: true);
            }
            else
            {
                ret = GetCustomList(p, "[dbo].[AlertGroupRecipientByAlertGroupEmailRecipientsWithoutAuditFields]",
                                    ignoreCaches);
            }
            return ret;
        }
        #endregion

        #region ByAlertGroupSmsRecipients Methods
        public virtual EntityList<AlertGroupRecipient> ByAlertGroupSmsRecipients(long AlertGroupId)
        {
            return ByAlertGroupSmsRecipients(AlertGroupId, null);
        }

        public virtual EntityList<AlertGroupRecipient> ByAlertGroupSmsRecipients(long AlertGroupId, bool? GetAuditFields)
        {
            return ByAlertGroupSmsRecipients(AlertGroupId, GetAuditFields, false);
        }

        public virtual EntityList<AlertGroupRecipient> ByAlertGroupSmsRecipients(long AlertGroupId, bool? GetAuditFields,
                                                                                 bool ignoreCaches)
        {
            EntityList<AlertGroupRecipient> ret;
            RepositoryParameterCollection p = new RepositoryParameterCollection();
            p.AddInParameter("AlertGroupId", DbType.Int64, GetDbValue(AlertGroupId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList(p, "[dbo].[AlertGroupRecipientByAlertGroupSmsRecipients]", ignoreCaches,
                                    getAuditFields: true);
            }
            else
            {
                ret = GetCustomList(p, "[dbo].[AlertGroupRecipientByAlertGroupSmsRecipientsWithoutAuditFields]",
                                    ignoreCaches);
            }
            return ret;
        }
        #endregion

        #region ByAlertGroupHomePageRecipients Methods
        public virtual EntityList<AlertGroupRecipient> ByAlertGroupHomePageRecipients(long AlertGroupId)
        {
            return ByAlertGroupHomePageRecipients(AlertGroupId, null);
        }

        public virtual EntityList<AlertGroupRecipient> ByAlertGroupHomePageRecipients(long AlertGroupId, bool? GetAuditFields)
        {
            return ByAlertGroupHomePageRecipients(AlertGroupId, GetAuditFields, false);
        }

        public virtual EntityList<AlertGroupRecipient> ByAlertGroupHomePageRecipients(long AlertGroupId, bool? GetAuditFields,
                                                                                      bool ignoreCaches)
        {
            EntityList<AlertGroupRecipient> ret;
            RepositoryParameterCollection p = new RepositoryParameterCollection();
            p.AddInParameter("AlertGroupId", DbType.Int64, GetDbValue(AlertGroupId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList(p, "[dbo].[AlertGroupRecipientByAlertGroupHomePageRecipients]", ignoreCaches,
                                    getAuditFields: true);
            }
            else
            {
                ret = GetCustomList(p, "[dbo].[AlertGroupRecipientByAlertGroupHomePageRecipientsWithoutAuditFields]",
                                    ignoreCaches);
            }
            return ret;
        }
        #endregion

        #region GetAll Methods

        public virtual EntityList<AlertGroupRecipient> GetAll()
        {
            return GetAll(null);
        }

        public virtual EntityList<AlertGroupRecipient> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<AlertGroupRecipient> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AlertGroupRecipient> ret;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList("[dbo].[AlertGroupRecipientGetAll]", ignoreCaches, getAuditFields: true);
            }
            else
            {
                ret = GetCustomList("[dbo].[AlertGroupRecipientGetAllWithoutAuditFields]", ignoreCaches);
            }
            return ret;
        }

        #endregion

        #region BulkLoad Methods
        public virtual EntityList<AlertGroupRecipient> BulkLoad(EntityIdListDataRecord AlertGroupRecipientIds,
                                                                long? StartIdx, long? EndIdx)
        {
            return BulkLoad(AlertGroupRecipientIds, StartIdx, EndIdx, null);
        }

        public virtual EntityList<AlertGroupRecipient> BulkLoad(EntityIdListDataRecord AlertGroupRecipientIds,
                                                                long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(AlertGroupRecipientIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<AlertGroupRecipient> BulkLoad(EntityIdListDataRecord AlertGroupRecipientIds,
                                                                long? StartIdx, long? EndIdx, bool? GetAuditFields,
                                                                bool ignoreCaches)
        {
            EntityList<AlertGroupRecipient> ret;
            RepositoryParameterCollection p = new RepositoryParameterCollection();
            p.AddInParameter("AlertGroupRecipientIds", DbType.Object, GetDbValue(AlertGroupRecipientIds));
            if (AlertGroupRecipientIds == null) p.Last().Value = null;

            p.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            p.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList(p, "[dbo].[AlertGroupRecipientBulkLoad]", ignoreCaches, getAuditFields: true);
            }
            else
            {
                ret = GetCustomList(p, "[dbo].[AlertGroupRecipientBulkLoadWithoutAuditFields]", ignoreCaches);
            }
            return ret;
        }
        #endregion

        #endregion
    }

    #region AlertGroupRecipientRepository
    /// <summary>
    ///  Provides CRUD + List management for entities of type AlertGroupRecipient
    /// 
    ///  This is the class which is used by other libraries to perform standard operations. It inherits from the
    ///  base repository which is autogenerated from the DB and are limited to simple inserts, updates, deletes and 
    ///  simple database lookups. Any complex lookups are written in this class that use these simple methods to 
    ///  build complicated result sets.
    /// 
    ///  Any bespoke methods are also held in this class.
    /// </summary>
    public class AlertGroupRecipientRepository : AlertGroupRecipientRepositoryGenerated
    {
        #region Constructors
        public AlertGroupRecipientRepository(string databaseName)
            : base(databaseName)
        {
        }
        #endregion
    }
    #endregion

    #region DataTables

    #region AlertGroupRecipientInsertTable

    public class AlertGroupRecipientInsertTable : InsertTable<AlertGroupRecipient>, IEnumerable<SqlDataRecord>
    {
        public AlertGroupRecipientInsertTable()
        {
        }

        public AlertGroupRecipientInsertTable(IEnumerable<AlertGroupRecipient> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 200),
                new SqlMetaData("SendToMe", SqlDbType.Bit),
                new SqlMetaData("SendToMyCompanies", SqlDbType.Bit),
                new SqlMetaData("SendToMyGroups", SqlDbType.Bit),
                new SqlMetaData("TargetBusinessUnitCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("TargetUserCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("EmailAddress", SqlDbType.NVarChar, 256),
                new SqlMetaData("SecuritySMSNumber", SqlDbType.NVarChar, 10),
                new SqlMetaData("AlertGroupEmailRecipients", SqlDbType.BigInt),
                new SqlMetaData("AlertGroupSmsRecipients", SqlDbType.BigInt),
                new SqlMetaData("AlertGroupHomePageRecipients", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            foreach (AlertGroupRecipient entity in (List<AlertGroupRecipient>)this)
            {
                if (entity.Name != null)
                    record.SetString(0, entity.Name);
                else
                    record.SetDBNull(0);

                record.SetBoolean(1, entity.SendToMe);
                record.SetBoolean(2, entity.SendToMyCompanies);
                record.SetBoolean(3, entity.SendToMyGroups);

                if (entity.TargetBusinessUnitCode != null)
                    record.SetString(4, entity.TargetBusinessUnitCode);
                else
                    record.SetDBNull(4);

                if (entity.TargetUserCode != null)
                    record.SetString(5, entity.TargetUserCode);
                else
                    record.SetDBNull(5);

                if (entity.EmailAddress != null)
                    record.SetString(6, entity.EmailAddress);
                else
                    record.SetDBNull(6);

                if (entity.SecuritySMSNumber != null)
                    record.SetString(7, entity.SecuritySMSNumber);
                else
                    record.SetDBNull(7);

                if (entity.AlertGroupEmailRecipientsId.HasValue)
                    record.SetInt64(8, entity.AlertGroupEmailRecipientsId.Value);
                else
                    record.SetDBNull(8);

                if (entity.AlertGroupSmsRecipientsId.HasValue)
                    record.SetInt64(9, entity.AlertGroupSmsRecipientsId.Value);
                else
                    record.SetDBNull(9);

                if (entity.AlertGroupHomePageRecipientsId.HasValue)
                    record.SetInt64(10, entity.AlertGroupHomePageRecipientsId.Value);
                else
                    record.SetDBNull(10);

                record.SetInt32(11, entity.PersistOrder);

                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

    #endregion

    #region AlertGroupRecipientUpdateTable

    public class AlertGroupRecipientUpdateTable : UpdateTable<AlertGroupRecipient>, IEnumerable<SqlDataRecord>
    {
        private int counter;

        public AlertGroupRecipientUpdateTable()
        {
        }

        public AlertGroupRecipientUpdateTable(IEnumerable<AlertGroupRecipient> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 200),
                new SqlMetaData("SendToMe", SqlDbType.Bit),
                new SqlMetaData("SendToMyCompanies", SqlDbType.Bit),
                new SqlMetaData("SendToMyGroups", SqlDbType.Bit),
                new SqlMetaData("TargetBusinessUnitCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("TargetUserCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("EmailAddress", SqlDbType.NVarChar, 256),
                new SqlMetaData("SecuritySMSNumber", SqlDbType.NVarChar, 10),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("AlertGroupEmailRecipients", SqlDbType.BigInt),
                new SqlMetaData("AlertGroupSmsRecipients", SqlDbType.BigInt),
                new SqlMetaData("AlertGroupHomePageRecipients", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            foreach (AlertGroupRecipient entity in (List<AlertGroupRecipient>)this)
            {
                if (entity.Name != null)
                    record.SetString(0, entity.Name);
                else
                    record.SetDBNull(0);

                record.SetBoolean(1, entity.SendToMe);
                record.SetBoolean(2, entity.SendToMyCompanies);
                record.SetBoolean(3, entity.SendToMyGroups);

                if (entity.TargetBusinessUnitCode != null)
                    record.SetString(4, entity.TargetBusinessUnitCode);
                else
                    record.SetDBNull(4);

                if (entity.TargetUserCode != null)
                    record.SetString(5, entity.TargetUserCode);
                else
                    record.SetDBNull(5);

                if (entity.EmailAddress != null)
                    record.SetString(6, entity.EmailAddress);
                else
                    record.SetDBNull(6);

                if (entity.SecuritySMSNumber != null)
                    record.SetString(7, entity.SecuritySMSNumber);
                else
                    record.SetDBNull(7);

                record.SetInt64(8, entity.Id);

                if (entity.AlertGroupEmailRecipientsId.HasValue)
                    record.SetInt64(9, entity.AlertGroupEmailRecipientsId.Value);
                else
                    record.SetDBNull(9);

                if (entity.AlertGroupSmsRecipientsId.HasValue)
                    record.SetInt64(10, entity.AlertGroupSmsRecipientsId.Value);
                else
                    record.SetDBNull(10);

                if (entity.AlertGroupHomePageRecipientsId.HasValue)
                    record.SetInt64(11, entity.AlertGroupHomePageRecipientsId.Value);
                else
                    record.SetDBNull(11);

                record.SetInt32(12, entity.VersionNumber);
                record.SetInt32(13, counter);
                counter++;

                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

    #endregion

    #region AlertGroupRecipientDeleteTable

    public class AlertGroupRecipientDeleteTable : DeleteTable
    {
        public AlertGroupRecipientDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }

    #endregion
    #endregion
}
