using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;



namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
    /// <summary>
    /// Contains generated methods for retrieving, inserting, updating and removing JobReport entities.
    /// </summary>
    /// <remarks>
    /// This file is generated; manual modifications here will be overwritten by the code generator.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class JobReportRepositoryGenerated : EntityRepository<JobReport>
    {
        public const string PROC_INSERT = "dbo." + "JobReportInsert";
        public const string PROC_UPDATE = "dbo." + "JobReportUpdate";
        public const string PROC_DELETE = "dbo." + "JobReportDelete";


        
        /// <summary>
        /// Initializes a new instance of the JobReportRepository class using the specified database name.
        /// </summary>
        public JobReportRepositoryGenerated(string databaseName): base(databaseName)
        {
        }

        #region Overrides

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

        protected override bool ShouldIndexNIEData
        {
            get { return true; }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> stringList = new List<string>();
            return stringList;
        }

        /// <summary>
        /// Adds columns that are common for both the insert and update stored procedures.
        /// </summary>
        private void AddCommonParameters(DbCommand command, JobReport entity, int mode)
        {
			if(mode == (int) BasePersistEntityMode.Update)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "JobName", System.Data.DbType.String, GetDbValue(entity.JobName));
			Database.AddInParameter(command, "HostName", System.Data.DbType.String, GetDbValue(entity.HostName));
			Database.AddInParameter(command, "LastLogDateTime", System.Data.DbType.DateTime2, GetDbValue(entity.LastLogDateTime));
			Database.AddInParameter(command, "LastLogEvent", System.Data.DbType.Int32, GetDbValue(entity.LastLogEvent));
			Database.AddInParameter(command, "LastLogMessage", System.Data.DbType.String, GetDbValue(entity.LastLogMessage));
			Database.AddInParameter(command, "LogEntriesCount", System.Data.DbType.Int32, GetDbValue(entity.LogEntriesCount));
			Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
		}

        protected override void AddInsertParameters(DbCommand command, JobReport entity)
        {
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Insert);
        }

        protected override void AddUpdateParameters(DbCommand command, JobReport entity)
        {
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Update);
        }

        protected override void AddDeleteParameters(DbCommand command, JobReport entity)
        {
			Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(JobReport entity)
        {
        }

        protected override void OnBeforeUpdate(JobReport entity)
        {
        }

        protected override void InsertChildren(JobReport entity)
        {
        }

        public override void UpdateChildrenReference(JobReport entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(JobReport entity)
        {
        }
   
        protected override void DeleteChildren(JobReport entity)
        {
        }

        protected override InsertTable<JobReport> CreateInsertTable()
        {
            return new JobReportInsertTable();
        }

        protected override UpdateTable<JobReport> CreateUpdateTable()
        {
            return new JobReportUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[JobReportBulkCUD]";
        }

		public virtual JobReport JobReportGetByNameAndHost(string JobName, string HostName)
        {
            return JobReportGetByNameAndHost(JobName, HostName, null, false);
        }

        public virtual JobReport JobReportGetByNameAndHost(string JobName, string HostName, bool? GetAuditFields)
        {
            return JobReportGetByNameAndHost(JobName, HostName, GetAuditFields, false);
        }

        public virtual JobReport JobReportGetByNameAndHost(string JobName, string HostName, bool? GetAuditFields, bool ignoreCaches)
        {
            JobReport entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("JobName", System.Data.DbType.String, GetDbValue(JobName));
            parameters.AddInParameter("HostName", System.Data.DbType.String, GetDbValue(HostName));
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[JobReportJobReportGetByNameAndHost]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[JobReportJobReportGetByNameAndHostWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }      

		public virtual EntityList<JobReport> JobReportSearchQuery()
        {
            return JobReportSearchQuery(null, false);
        }

        public virtual EntityList<JobReport> JobReportSearchQuery(JobReportSearchQueryQueryParameters args)
        {
            return JobReportSearchQuery(args, false);
        }

        public virtual EntityList<JobReport> JobReportSearchQuery(JobReportSearchQueryQueryParameters args, bool ignoreCaches)
        {
            if (args == null)
            {
                args = new JobReportSearchQueryQueryParameters();
            }
            EntityList<JobReport> entityCollection;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Action", System.Data.DbType.Int32, GetDbValue(args.Action, args.AddJokerCharToTextFields));
			parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1L, args.AddJokerCharToTextFields));
			parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
			parameters.AddInParameter("OrderParam", System.Data.DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			
            if (args.GetAuditFields != null && args.GetAuditFields.Value)
            {
                entityCollection = GetCustomList(parameters, "[dbo].[JobReportJobReportSearchQuery]", ignoreCaches, true, null);
            }
            else
            {
                entityCollection = GetCustomList(parameters, "[dbo].[JobReportJobReportSearchQueryWithoutAuditFields]", ignoreCaches, false, null);
            }
            return entityCollection;
        }      

		public virtual PagedList<JobReportSearch4MVCMANQueryResultSet> JobReportSearch4MVCMAN()
        {
            return JobReportSearch4MVCMAN(null, false);
        }

        public virtual PagedList<JobReportSearch4MVCMANQueryResultSet> JobReportSearch4MVCMAN(JobReportSearch4MVCMANQueryParameters args)
        {
            return JobReportSearch4MVCMAN(args, false);
        }

        public virtual PagedList<JobReportSearch4MVCMANQueryResultSet> JobReportSearch4MVCMAN(JobReportSearch4MVCMANQueryParameters args, bool ignoreCaches)
        {
            if (args == null)
            {
                args = new JobReportSearch4MVCMANQueryParameters();
            }
            PagedList<JobReportSearch4MVCMANQueryResultSet> returnCollection; 
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Action", System.Data.DbType.Int32, GetDbValue(args.Action, args.AddJokerCharToTextFields));
			parameters.AddInParameter("JobName", System.Data.DbType.String, GetDbValue(args.JobName, args.AddJokerCharToTextFields));
			parameters.AddInParameter("HostName", System.Data.DbType.String, GetDbValue(args.HostName, args.AddJokerCharToTextFields));
			parameters.AddInParameter("LastLogEvent", System.Data.DbType.Int32, GetDbValue(args.LastLogEvent, args.AddJokerCharToTextFields));
			parameters.AddInParameter("LastLogMessage", System.Data.DbType.String, GetDbValue(args.LastLogMessage, args.AddJokerCharToTextFields));
			parameters.AddInParameter("LastLogMessageDateFrom", System.Data.DbType.DateTime2, GetDbValue(args.LastLogMessageDateFrom, args.AddJokerCharToTextFields));
			parameters.AddInParameter("LastLogMessageDateTo", System.Data.DbType.DateTime2, GetDbValue(args.LastLogMessageDateTo, args.AddJokerCharToTextFields));
			parameters.AddInParameter("LogEventStatus", System.Data.DbType.Int32, GetDbValue(args.LogEventStatus, args.AddJokerCharToTextFields));
			parameters.AddInParameter("LogEventStatusRunningStart", System.Data.DbType.Int32, GetDbValue(args.LogEventStatusRunningStart, args.AddJokerCharToTextFields));
			parameters.AddInParameter("LogEventStatusRunningKeepAlive", System.Data.DbType.Int32, GetDbValue(args.LogEventStatusRunningKeepAlive, args.AddJokerCharToTextFields));
			parameters.AddInParameter("LogEventStatusRunningResume", System.Data.DbType.Int32, GetDbValue(args.LogEventStatusRunningResume, args.AddJokerCharToTextFields));
			parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1L, args.AddJokerCharToTextFields));
			parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
			parameters.AddInParameter("OrderParam", System.Data.DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
			
			if (args.AllWords2Search == null)
			{
				returnCollection = GetCustomList<JobReportSearch4MVCMANQueryResultSet>(parameters, "[dbo].[JobReportJobReportSearch4MVCMAN_1]", ignoreCaches);
			}
			else
			{
				returnCollection = GetCustomList<JobReportSearch4MVCMANQueryResultSet>(parameters, "[dbo].[JobReportJobReportSearch4MVCMAN_2]", ignoreCaches);
			}
            return returnCollection;
        }      

        public override JobReport GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override JobReport GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override JobReport GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            JobReport entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[JobReportGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[JobReportGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }      

		public virtual EntityList<JobReport> GetByIds(EntityIdListDataRecord JobReportIds)
        {
            return GetByIds(JobReportIds, null, false);
        }

        public virtual EntityList<JobReport> GetByIds(EntityIdListDataRecord JobReportIds, bool? GetAuditFields)
        {
            return GetByIds(JobReportIds, GetAuditFields, false);
        }

        public virtual EntityList<JobReport> GetByIds(EntityIdListDataRecord JobReportIds, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<JobReport> entityCollection;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("JobReportIds", System.Data.DbType.Object, GetDbValue(JobReportIds));
			if(JobReportIds == null)
			{
				parameters.Last().Value = null;
			}
			
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entityCollection = GetCustomList(parameters, "[dbo].[JobReportGetByIds]", ignoreCaches, true, null);
            }
            else
            {
                entityCollection = GetCustomList(parameters, "[dbo].[JobReportGetByIdsWithoutAuditFields]", ignoreCaches, false, null);
            }
            return entityCollection;
        }      

		public virtual PagedList<GetAllJobReportIdsQueryResultSet> GetAllJobReportIds()
        {
            return GetAllJobReportIds(null, null, false);
        }

        public virtual PagedList<GetAllJobReportIdsQueryResultSet> GetAllJobReportIds(long? StartIdx, long? EndIdx)
        {
            return GetAllJobReportIds(StartIdx, EndIdx, false);
        }

        public virtual PagedList<GetAllJobReportIdsQueryResultSet> GetAllJobReportIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
        {
            PagedList<GetAllJobReportIdsQueryResultSet> returnCollection; 
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
			parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			
			returnCollection = GetCustomList<GetAllJobReportIdsQueryResultSet>(parameters, "[dbo].[JobReportGetAllJobReportIds]", ignoreCaches);

            return returnCollection;
        }      

        /// <summary>
        /// Returns all JobReports.
        /// </summary>
        /// <returns>EntityList&lt;JobReport&gt; containing all JobReports.</returns>
        public virtual EntityList<JobReport> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<JobReport> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<JobReport> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<JobReport> entityCollection;
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entityCollection = GetCustomList("[dbo].[JobReportGetAll]", ignoreCaches, true);
            }
            else
            {
                entityCollection = GetCustomList("[dbo].[JobReportGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return entityCollection;
        }

        /// <summary>
        /// Loads all JobReports with the given Ids.
        /// </summary>
        /// <returns>EntityList&lt;JobReport&gt; containing JobReports for the given Ids.</returns>
        public virtual EntityList<JobReport> BulkLoad(EntityIdListDataRecord JobReportIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(JobReportIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<JobReport> BulkLoad(EntityIdListDataRecord JobReportIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(JobReportIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<JobReport> BulkLoad(EntityIdListDataRecord JobReportIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<JobReport> entityCollection;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("JobReportIds", System.Data.DbType.Object, GetDbValue(JobReportIds));
			if(JobReportIds == null)
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
			parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entityCollection = GetCustomList(parameters, "[dbo].[JobReportBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                entityCollection = GetCustomList(parameters, "[dbo].[JobReportBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return entityCollection;
        }
    }
}
