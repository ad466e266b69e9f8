using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Taskscheduler;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler
{
    /// <summary>
    /// Maps TaskSchedule to its stored procedures; every read comes in two procedure variants, one
    /// returning audit fields and one without.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class TaskScheduleRepositoryGenerated : EntityRepository<TaskSchedule>
    {    
        public const string PROC_INSERT = "dbo.TaskScheduleInsert";
        public const string PROC_UPDATE = "dbo.TaskScheduleUpdate";
        public const string PROC_DELETE = "dbo.TaskScheduleDelete";

        public TaskScheduleRepositoryGenerated(string databaseName)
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
        

        /// <summary>
        /// Returns an empty list, so no other entity is reported as referencing a task schedule.
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
           List<string> result = new List<string>();

           return result;
        }

    #region Protected Methods

        /// <summary>
        /// Adds the common parameters.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="entity">The entity.</param>
        /// <param name="mode">The mode.</param>

        private void AddCommonParameters(DbCommand command, TaskSchedule entity, int mode)
        {
            // Only update (mode 2) passes Id; insert omits it, so the insert procedure must not
            // declare an Id parameter that it requires.
            if (mode == 2) {Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));}
            Database.AddInParameter(command, "TaskName", DbType.String, GetDbValue(entity.TaskName));
            Database.AddInParameter(command, "ExecutionDate", DbType.DateTime2, GetDbValue(entity.ExecutionDate));
            Database.AddInParameter(command, "ExecutedDate", DbType.DateTime2, GetDbValue(entity.ExecutedDate));
            Database.AddInParameter(command, "ExecutionState", DbType.Int32, GetDbValue(entity.ExecutionState));
            Database.AddInParameter(command, "Retries", DbType.Int32, GetDbValue(entity.Retries));
            Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
            // Parameters are added by name, so their order here need not match the procedure
            // signature, but each name must match a procedure parameter exactly.
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, TaskSchedule entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, TaskSchedule entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, TaskSchedule entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(TaskSchedule entity)
        {
                                                
        }
        protected override void OnBeforeUpdate(TaskSchedule entity)
        {
                                                               
        }

        protected override void InsertChildren(TaskSchedule entity)
        {
                        }
        
        public override void UpdateChildrenReference(TaskSchedule entity)
        {
                        base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(TaskSchedule entity)
        {
            
        }

        protected override void DeleteChildren(TaskSchedule entity)
        {
            
        }

        #endregion

        protected override InsertTable<TaskSchedule> CreateInsertTable()
        {
            return new TaskScheduleInsertTable();
        }

        protected override UpdateTable<TaskSchedule> CreateUpdateTable()
        {
            return new TaskScheduleUpdateTable();
        }
        
        /// <summary>
        /// Procedure used for bulk create, update and delete through the insert and update tables.
        /// </summary>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[TaskScheduleBulkCUD]";
        }

        /// <summary>
        /// Gets the TaskSchedule to execute.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> GetTaskScheduleToExecute(DateTime CurrentDate)
        {
            // A null GetAuditFields is treated like false, so the default overloads call the
            // procedure without audit fields and use caches.
            return GetTaskScheduleToExecute(CurrentDate, default(bool?), false);
        }
        
        /// <summary>
        /// Gets the TaskSchedule to execute.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> GetTaskScheduleToExecute(DateTime CurrentDate, bool? GetAuditFields)
        {
            return GetTaskScheduleToExecute(CurrentDate, GetAuditFields, false);
        }

        /// <summary>
        /// Gets the TaskSchedule to execute.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> GetTaskScheduleToExecute(DateTime CurrentDate, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<TaskSchedule> list;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CurrentDate", DbType.DateTime2, GetDbValue(CurrentDate));
            // Only an explicit true selects the audit variant; the last argument to GetCustomList
            // must agree with the procedure chosen, or the columns read will not match.
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                list = GetCustomList(parameters, "[dbo].[TaskScheduleGetTaskScheduleToExecute]", ignoreCaches, true);
            }
            else
            {
                list = GetCustomList(parameters, "[dbo].[TaskScheduleGetTaskScheduleToExecuteWithoutAuditFields]", ignoreCaches, false);
            }
            return list;
        }

        /// <summary>
        /// Gets the last execution date by task name.
        /// </summary>
        /// <returns>
        /// TaskSchedule containing the results of the operation
        /// </returns>
        public virtual TaskSchedule GetLastExecutionDateByTaskName(string TaskName)
        {
            return GetLastExecutionDateByTaskName(TaskName, default(bool?), false);
        }
        
        /// <summary>
        /// Gets the last execution date by task name.
        /// </summary>
        /// <returns>
        /// TaskSchedule containing the results of the operation
        /// </returns>
        public virtual TaskSchedule GetLastExecutionDateByTaskName(string TaskName, bool? GetAuditFields)
        {
            return GetLastExecutionDateByTaskName(TaskName, GetAuditFields, false);
        }

        /// <summary>
        /// Gets the last execution date by task name.
        /// </summary>
        /// <returns>
        /// TaskSchedule containing the results of the operation
        /// </returns>
        public virtual TaskSchedule GetLastExecutionDateByTaskName(string TaskName, bool? GetAuditFields, bool ignoreCaches)
        {
            TaskSchedule entity;

            var parameters = new RepositoryParameterCollection();
            // A null TaskName passes through GetDbValue unchanged here; what that matches depends
            // on the procedure.
            parameters.AddInParameter("TaskName", DbType.String, GetDbValue(TaskName));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                // Returns a single entity, so if the procedure yields several rows only what
                // GetCustom takes from them is returned.
                entity = GetCustom(parameters, "[dbo].[TaskScheduleGetLastExecutionDateByTaskName]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[TaskScheduleGetLastExecutionDateByTaskNameWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        /// <summary>
        /// Gets the By Id.
        /// </summary>
        /// <returns>
        /// TaskSchedule containing the results of the operation
        /// </returns>
        public override TaskSchedule GetById(long Id)
        {
            return GetById(Id, default(bool?), false);
        }
        
        /// <summary>
        /// Gets the By Id.
        /// </summary>
        /// <returns>
        /// TaskSchedule containing the results of the operation
        /// </returns>
        public override TaskSchedule GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets the By Id.
        /// </summary>
        /// <returns>
        /// TaskSchedule containing the results of the operation
        /// </returns>
        public override TaskSchedule GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            TaskSchedule entity;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[TaskScheduleGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[TaskScheduleGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        /// <summary>
        /// Gets the all.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> GetAll()
        {
            return GetAll(default(bool?), false);
        }
        
        /// <summary>
        /// Gets the all.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets the all.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<TaskSchedule> list;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                list = GetCustomList("[dbo].[TaskScheduleGetAll]", ignoreCaches, true);
            }
            else
            {
                list = GetCustomList("[dbo].[TaskScheduleGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return list;
        }

        /// <summary>
        /// Bulk loads the specified TaskScheduleIds.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> BulkLoad(EntityIdListDataRecord TaskScheduleIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(TaskScheduleIds, StartIdx, EndIdx, default(bool?), false);
        }
        
        /// <summary>
        /// Bulk loads the specified TaskScheduleIds.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> BulkLoad(EntityIdListDataRecord TaskScheduleIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(TaskScheduleIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Bulk loads the specified TaskScheduleIds.
        /// </summary>
        /// <returns>
        /// EntityList&lt;TaskSchedule&gt; containing the results of the operation
        /// </returns>
        public virtual EntityList<TaskSchedule> BulkLoad(EntityIdListDataRecord TaskScheduleIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<TaskSchedule> list;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("TaskScheduleIds", DbType.Object, GetDbValue(TaskScheduleIds));
            // A null id list is forced to a null parameter value after it is added, so the
            // procedure receives NULL rather than whatever GetDbValue produced for null.
            if(TaskScheduleIds == null) ((DbParameter)parameters.Last()).Value = null;
            // Missing bounds default to 1 and Int64.MaxValue, so BulkLoad(ids, null, null) asks
            // for every row; e.g. StartIdx 1, EndIdx 50 limits it to the first 50 positions.
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                list = GetCustomList(parameters, "[dbo].[TaskScheduleBulkLoad]", ignoreCaches, true);
            }
            else
            {
                list = GetCustomList(parameters, "[dbo].[TaskScheduleBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return list;
        }
    }
}
