using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Auto-generated repository class used to insert, delete, update or select 
    /// UserCounter entities to and from the database.
    /// </summary>
    [GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class UserCounterRepositoryGenerated : EntityRepository<UserCounter>
    {
        public const string PROC_INSERT = "dbo.UserCounterInsert";
        public const string PROC_UPDATE = "dbo.UserCounterUpdate";
        public const string PROC_DELETE = "dbo.UserCounterDelete";

        #region <=====Constructor=====>
        public UserCounterRepositoryGenerated(string databaseName) : base(databaseName) { }
        #endregion

        #region <=====Procedure names=====>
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

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> names = new List<string>();
            return names;
        }

        #region <=====Parameters=====>
        private void AddCommonParameters(DbCommand command, UserCounter entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "CounterType", DbType.Int32, GetDbValue(entity.CounterType));
            Database.AddInParameter(command, "CounterValue", DbType.Int32, GetDbValue(entity.CounterValue));
            Database.AddInParameter(command, "LastUpdateDate", DbType.DateTime2, GetDbValue(entity.LastUpdateDate));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, UserCounter entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, UserCounter entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, UserCounter entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion

        #region <=====Hooks=====>
        protected override void OnBeforeInsert(UserCounter entity) { }

        protected override void OnBeforeUpdate(UserCounter entity) { }

        protected override void InsertChildren(UserCounter entity) { }

        public override void UpdateChildrenReference(UserCounter entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(UserCounter entity) { }

        protected override void DeleteChildren(UserCounter entity) { }
        #endregion

        #region <=====Bulk tables=====>
        protected override InsertTable<UserCounter> CreateInsertTable()
        {
            return new UserCounterInsertTable();
        }

        protected override UpdateTable<UserCounter> CreateUpdateTable()
        {
            return new UserCounterUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[UserCounterBulkCUD]";
        }
        #endregion

        #region <=====GetUserCounter=====>
        public virtual UserCounter GetUserCounter(string UserCode, string CompanyCode, int CounterType)
        {
            return GetUserCounter(UserCode, CompanyCode, CounterType, null, false);
        }

        public virtual UserCounter GetUserCounter(string UserCode, string CompanyCode, int CounterType, bool? GetAuditFields)
        {
            return GetUserCounter(UserCode, CompanyCode, CounterType, GetAuditFields, false);
        }

        public virtual UserCounter GetUserCounter(string UserCode, string CompanyCode, int CounterType, bool? GetAuditFields, bool ignoreCaches)
        {
            UserCounter result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            parameters.AddInParameter("CounterType", DbType.Int32, GetDbValue(CounterType));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[UserCounterGetUserCounter]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[UserCounterGetUserCounterWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        #endregion

        #region <=====GetUserCounters=====>
        public virtual EntityList<UserCounter> GetUserCounters(string UserCode, string CompanyCode, IntListDataRecord CounterTypes)
        {
            return GetUserCounters(UserCode, CompanyCode, CounterTypes, null, false);
        }

        public virtual EntityList<UserCounter> GetUserCounters(string UserCode, string CompanyCode, IntListDataRecord CounterTypes, bool? GetAuditFields)
        {
            return GetUserCounters(UserCode, CompanyCode, CounterTypes, GetAuditFields, false);
        }

        public virtual EntityList<UserCounter> GetUserCounters(string UserCode, string CompanyCode, IntListDataRecord CounterTypes, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<UserCounter> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            parameters.AddInParameter("CounterTypes", DbType.Object, GetDbValue(CounterTypes));
            if (CounterTypes == null)
            {
                ((DbParameter)parameters.Last()).Value = null;
            }
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[UserCounterGetUserCounters]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[UserCounterGetUserCountersWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        #endregion

        #region <=====GetUserCountersToBeUpdated=====>
        public virtual GetUserCountersToBeUpdatedQueryResultSet GetUserCountersToBeUpdated(string UserCode, string CompanyCode, int UpdateIntervalInMinutes, IntListDataRecord CounterTypes)
        {
            return GetUserCountersToBeUpdated(UserCode, CompanyCode, UpdateIntervalInMinutes, CounterTypes, false);
        }

        public virtual GetUserCountersToBeUpdatedQueryResultSet GetUserCountersToBeUpdated(string UserCode, string CompanyCode, int UpdateIntervalInMinutes, IntListDataRecord CounterTypes, bool ignoreCaches)
        {
            GetUserCountersToBeUpdatedQueryResultSet result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            parameters.AddInParameter("UpdateIntervalInMinutes", DbType.Int32, GetDbValue(UpdateIntervalInMinutes));
            parameters.AddInParameter("CounterTypes", DbType.Object, GetDbValue(CounterTypes));
            if (CounterTypes == null)
            {
                ((DbParameter)parameters.Last()).Value = null;
            }
            result = GetCustom<GetUserCountersToBeUpdatedQueryResultSet>(parameters, "[dbo].[UserCounterGetUserCountersToBeUpdated]", ignoreCaches);
            return result;
        }
        #endregion

        #region <=====GetById=====>
        public override UserCounter GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override UserCounter GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override UserCounter GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            UserCounter result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[UserCounterGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[UserCounterGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        #endregion

        #region <=====GetAll=====>
        public virtual EntityList<UserCounter> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<UserCounter> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<UserCounter> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<UserCounter> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList("[dbo].[UserCounterGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[UserCounterGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        #endregion

        #region <=====BulkLoad=====>
        public virtual EntityList<UserCounter> BulkLoad(EntityIdListDataRecord UserCounterIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(UserCounterIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<UserCounter> BulkLoad(EntityIdListDataRecord UserCounterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(UserCounterIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<UserCounter> BulkLoad(EntityIdListDataRecord UserCounterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<UserCounter> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UserCounterIds", DbType.Object, GetDbValue(UserCounterIds));
            if (UserCounterIds == null)
            {
                ((DbParameter)parameters.Last()).Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1L));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[UserCounterBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[UserCounterBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        #endregion
    } // class
}
