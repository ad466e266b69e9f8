using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    #region ServiceOperationExecutionLogRepositoryGenerated
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ServiceOperationExecutionLogRepositoryGenerated : EntityRepository<ServiceOperationExecutionLog>
    {
        public ServiceOperationExecutionLogRepositoryGenerated(string databaseName) : base(databaseName) { }

        public const string PROC_INSERT = "dbo.ServiceOperationExecutionLogInsert";
        public const string PROC_UPDATE = "dbo.ServiceOperationExecutionLogUpdate";
        public const string PROC_DELETE = "dbo.ServiceOperationExecutionLogDelete";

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

        // This method determines the object's references.
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> namesOfObjectsWhichHaveReferences2Me = new List<string>();
            return namesOfObjectsWhichHaveReferences2Me;
        }

        #region Repository Methods
        #region AddCommonParameters

        private void AddCommonParameters(DbCommand command, ServiceOperationExecutionLog entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Url", DbType.String, GetDbValue(entity.Url));
            Database.AddInParameter(command, "Input", DbType.String, GetDbValue(entity.Input));
            Database.AddInParameter(command, "Output", DbType.String, GetDbValue(entity.Output));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            Database.AddInParameter(command, "UniqueId", DbType.Guid, GetDbValue(entity.UniqueId));
            Database.AddInParameter(command, "ExecutionUniqueId", DbType.Guid, GetDbValue(entity.ExecutionUniqueId));
            Database.AddInParameter(command, "ExecutionTime", DbType.Int32, GetDbValue(entity.ExecutionTime));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        #endregion    // End of AddCommonParameters

        /// <summary>
        /// Add the list of parameters the ServiceOperationExecutionLog Insert/Update/Delete stored procedure expects.
        /// </summary>        
        /// <param name="command"></param>
        protected override void AddInsertParameters(DbCommand command, ServiceOperationExecutionLog entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        /// <summary>
        /// Add the list of parameters the ServiceOperationExecutionLog Insert/Update/Delete stored procedure expects.
        /// </summary>        
        /// <param name="command"></param>
        protected override void AddUpdateParameters(DbCommand command, ServiceOperationExecutionLog entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        /// <summary>
        /// Add the list of parameters the ServiceOperationExecutionLog Insert/Update/Delete stored procedure expects.
        /// </summary>        
        /// <param name="command"></param>
        protected override void AddDeleteParameters(DbCommand command, ServiceOperationExecutionLog entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        /// <summary>
        /// Called before an ServiceOperationExecutionLog will be inserted. Use this method to handle custom logic, or to extend the entity with additional properties you might
        /// want on your Entity, but are not support by the framework or this version of the template.
        /// </summary>
        /// <param name=" entity"></param>
        protected override void OnBeforeInsert(ServiceOperationExecutionLog entity)
        {
        }
        /// <summary>
        /// Called before an ServiceOperationExecutionLog will be updated. Use this method to handle custom logic, or to extend the entity with additional properties you might
        /// want on your Entity, but are not support by the framework or this version of the template.
        /// </summary>
        /// <param name=" entity"></param>
        protected override void OnBeforeUpdate(ServiceOperationExecutionLog entity)
        {
        }

        protected override void InsertChildren(ServiceOperationExecutionLog entity)
        {
            // no children

        }

        /// <summary>
        /// Called after an ServiceOperationExecutionLog has been updated and all of its children have been updated. Use this method to handle custom logic,
        /// e.g. updating your error table, updating another entity that might rely on the information of this entity to be up to date or some custom logic you implemented 
        /// in the BaseEntity to be updated.
        /// </summary>
        /// <param name=" entity"></param>
        public override void UpdateChildrenReference(ServiceOperationExecutionLog entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(ServiceOperationExecutionLog entity)
        {
            // no children

        }

        protected override void DeleteChildren(ServiceOperationExecutionLog entity)
        {
            // no children

        }
        protected override InsertTable<ServiceOperationExecutionLog> CreateInsertTable()
        {
            return new ServiceOperationExecutionLogInsertTable();
        }
        protected override UpdateTable<ServiceOperationExecutionLog> CreateUpdateTable()
        {
            return new ServiceOperationExecutionLogUpdateTable();
        }
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[ServiceOperationExecutionLogBulkCUD]";
        }


        public override ServiceOperationExecutionLog GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override ServiceOperationExecutionLog GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override ServiceOperationExecutionLog GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ServiceOperationExecutionLog entity;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[ServiceOperationExecutionLogGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[ServiceOperationExecutionLogGetByIdWithoutAuditFields]", ignoreCaches, false);
            }


            return entity;
        }


        public virtual EntityList<ServiceOperationExecutionLog> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<ServiceOperationExecutionLog> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<ServiceOperationExecutionLog> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ServiceOperationExecutionLog> entities;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList("[dbo].[ServiceOperationExecutionLogGetAll]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList("[dbo].[ServiceOperationExecutionLogGetAllWithoutAuditFields]", ignoreCaches, false);
            }


            return entities;
        }



        public virtual EntityList<ServiceOperationExecutionLog> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ServiceOperationExecutionLogIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(ServiceOperationExecutionLogIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<ServiceOperationExecutionLog> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ServiceOperationExecutionLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(ServiceOperationExecutionLogIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<ServiceOperationExecutionLog> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ServiceOperationExecutionLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ServiceOperationExecutionLog> entities;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ServiceOperationExecutionLogIds", DbType.Object, GetDbValue(ServiceOperationExecutionLogIds));
            if (ServiceOperationExecutionLogIds == null)
            {
                parameters.Last().Value = null;
            }

            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList(parameters, "[dbo].[ServiceOperationExecutionLogBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                entities = GetCustomList(parameters, "[dbo].[ServiceOperationExecutionLogBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }

            return entities;
        }
        #endregion
    }
    #endregion

    public class ServiceOperationExecutionLogRepository : ServiceOperationExecutionLogRepositoryGenerated
    {
        public ServiceOperationExecutionLogRepository(string databaseName) : base(databaseName) { }

        protected override bool ShouldCreateNIELog { get { return false; } }   // dont create NIE logs for this object
        public override bool ShouldCreateStoredProcedureLogs { get { return false; } }   // no SP logs for this object
    }

    #region ServiceOperationExecutionLog TableTypes
    public class ServiceOperationExecutionLogInsertTable : InsertTable<ServiceOperationExecutionLog>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {

        public ServiceOperationExecutionLogInsertTable() : base() { }

        public ServiceOperationExecutionLogInsertTable(IEnumerable<ServiceOperationExecutionLog> list) : base(list) { }

        #region IEnumerable implementation

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(
                    new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 500),
                    new Microsoft.SqlServer.Server.SqlMetaData("Url", SqlDbType.NVarChar, 500),
                    new Microsoft.SqlServer.Server.SqlMetaData("Input", SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
                    new Microsoft.SqlServer.Server.SqlMetaData("Output", SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
                    new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100),
                    new Microsoft.SqlServer.Server.SqlMetaData("UserCode", SqlDbType.NVarChar, 100),
                    new Microsoft.SqlServer.Server.SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier),
                    new Microsoft.SqlServer.Server.SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier),
                    new Microsoft.SqlServer.Server.SqlMetaData("ExecutionTime", SqlDbType.Int),
                    new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int));

            foreach (ServiceOperationExecutionLog member in this)
            {
                record.SetString(0, member.Name);
                if (member.Url != null)
                    record.SetString(1, member.Url);
                else
                    record.SetDBNull(1);
                if (member.Input != null)
                    record.SetString(2, member.Input);
                else
                    record.SetDBNull(2);
                if (member.Output != null)
                    record.SetString(3, member.Output);
                else
                    record.SetDBNull(3);
                if (member.CompanyCode != null)
                    record.SetString(4, member.CompanyCode);
                else
                    record.SetDBNull(4);
                if (member.UserCode != null)
                    record.SetString(5, member.UserCode);
                else
                    record.SetDBNull(5);
                record.SetGuid(6, member.UniqueId);
                if (member.ExecutionUniqueId != null)
                    record.SetGuid(7, (System.Guid)member.ExecutionUniqueId);
                else
                    record.SetDBNull(7);
                if (member.ExecutionTime != null)
                    record.SetInt32(8, (System.Int32)member.ExecutionTime);
                else
                    record.SetDBNull(8);
                record.SetInt32(9, member.PersistOrder);
                member.PrepareDataRecord(record);
                yield return record;
            }
        }
        #endregion
    }

    public class ServiceOperationExecutionLogUpdateTable : UpdateTable<ServiceOperationExecutionLog>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public ServiceOperationExecutionLogUpdateTable() : base() { }

        public ServiceOperationExecutionLogUpdateTable(IEnumerable<ServiceOperationExecutionLog> list) : base(list) { }

        private int counter;

        #region IEnumerable implementation

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(
                    new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 500),
                    new Microsoft.SqlServer.Server.SqlMetaData("Url", SqlDbType.NVarChar, 500),
                    new Microsoft.SqlServer.Server.SqlMetaData("Input", SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
                    new Microsoft.SqlServer.Server.SqlMetaData("Output", SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
                    new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100),
                    new Microsoft.SqlServer.Server.SqlMetaData("UserCode", SqlDbType.NVarChar, 100),
                    new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt),
                    new Microsoft.SqlServer.Server.SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier),
                    new Microsoft.SqlServer.Server.SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier),
                    new Microsoft.SqlServer.Server.SqlMetaData("ExecutionTime", SqlDbType.Int),
                    new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int),
                    new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            foreach (ServiceOperationExecutionLog member in this)
            {
                record.SetString(0, member.Name);
                if (member.Url != null)
                    record.SetString(1, member.Url);
                else
                    record.SetDBNull(1);
                if (member.Input != null)
                    record.SetString(2, member.Input);
                else
                    record.SetDBNull(2);
                if (member.Output != null)
                    record.SetString(3, member.Output);
                else
                    record.SetDBNull(3);
                if (member.CompanyCode != null)
                    record.SetString(4, member.CompanyCode);
                else
                    record.SetDBNull(4);
                if (member.UserCode != null)
                    record.SetString(5, member.UserCode);
                else
                    record.SetDBNull(5);
                record.SetInt64(6, member.Id);
                record.SetGuid(7, member.UniqueId);
                if (member.ExecutionUniqueId != null)
                    record.SetGuid(8, (System.Guid)member.ExecutionUniqueId);
                else
                    record.SetDBNull(8);
                if (member.ExecutionTime != null)
                    record.SetInt32(9, (System.Int32)member.ExecutionTime);
                else
                    record.SetDBNull(9);
                record.SetInt32(10, member.VersionNumber);
                record.SetInt32(11, counter);
                counter++;                
                member.PrepareDataRecord(record);
                yield return record;
            }
        }
        #endregion
    }

    /// <summary>
    /// User Defined Table for ServiceOperationExecutionLogs. This table type is used when sending a table parameter to a stored procedure for deleting
    /// one or more ServiceOperationExecutionLog entities.
    /// </summary>
    public class ServiceOperationExecutionLogDeleteTable : DeleteTable
    {
        // Creates DeleteTable from list of PK column types
        public ServiceOperationExecutionLogDeleteTable(IEnumerable<long> items) : base(items) { }
    }
    #endregion
}
