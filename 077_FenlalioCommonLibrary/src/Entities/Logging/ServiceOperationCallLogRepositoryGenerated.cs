using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Logging;


namespace Fenlalio.CommonLibrary.Entities.Logging
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ServiceOperationCallLogRepositoryGenerated : EntityRepository<ServiceOperationCallLog>
	{
		
		public const string PROC_INSERT = @"dbo.ServiceOperationCallLogInsert";
        public const string PROC_UPDATE = @"dbo.ServiceOperationCallLogUpdate";
        public const string PROC_DELETE = @"dbo.ServiceOperationCallLogDelete";
		
		#region [ Constructor ]
		public ServiceOperationCallLogRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}
		#endregion
		
		#region [ Insert, Update, Delete Procs ]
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

		#region ..Referenced from displaying purpose
        /// <summary>
        /// Returns names of the objects that refer to objects of this type
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var items = new List<string>();
            return items;
        }
        #endregion
		
        #region [ Add SP Parameters ]

        private void AddCommonParameters(DbCommand command, ServiceOperationCallLog entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Input", DbType.String, GetDbValue(entity.Input));
            Database.AddInParameter(command, "Output", DbType.String, GetDbValue(entity.Output));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            Database.AddInParameter(command, "UniqueId", DbType.Guid, GetDbValue(entity.UniqueId));
            Database.AddInParameter(command, "ExecutionUniqueId", DbType.Guid, GetDbValue(entity.ExecutionUniqueId));
            Database.AddInParameter(command, "ExecutionTime", DbType.Int32, GetDbValue(entity.ExecutionTime));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
	
		protected override void AddInsertParameters(DbCommand command, ServiceOperationCallLog entity)
        {
            AddCommonParameters(command, entity, 1);
        }

	    protected override void AddUpdateParameters(DbCommand command, ServiceOperationCallLog entity)
        {            
            AddCommonParameters(command, entity, 2);
        }

 		
        protected override void AddDeleteParameters(DbCommand command, ServiceOperationCallLog entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

         }
        #endregion
		
        #region [ OperationBeforeInsert, Update ]
        protected override void OnBeforeInsert(ServiceOperationCallLog entity)
        {
		}

		protected override void OnBeforeUpdate(ServiceOperationCallLog entity)
        {
        }        
        #endregion
		
		#region [ Save Child Lists ]
		protected override void InsertChildren(ServiceOperationCallLog entity)
		{
        }

        public override void UpdateChildrenReference(ServiceOperationCallLog entity)
        {
            base.UpdateChildrenReference(entity);
		}

        protected override void UpdateChildren(ServiceOperationCallLog entity)
        {
        }
		
		protected override void DeleteChildren(ServiceOperationCallLog entity)
        {
        }
		#endregion
		
		#region [ Create Insert Update tables ]
		protected override InsertTable<ServiceOperationCallLog> CreateInsertTable()
        {
            return new ServiceOperationCallLogInsertTable();
        }

        protected override UpdateTable<ServiceOperationCallLog> CreateUpdateTable()
        {
            return new ServiceOperationCallLogUpdateTable();
        }
		#endregion
		
		
            
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[ServiceOperationCallLogBulkCUD]";
        }		
		
		#region [ Database Select Operations ]
		public override ServiceOperationCallLog GetById(long Id)
        {
            return GetById(Id, null);
        }

        public override ServiceOperationCallLog GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override ServiceOperationCallLog GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ServiceOperationCallLog retObject;
                RepositoryParameterCollection sprocCollection = new RepositoryParameterCollection();

                sprocCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
                if (GetAuditFields != null && GetAuditFields == true)
                {
                    retObject = GetCustom(sprocCollection, "[dbo].[ServiceOperationCallLogGetById]", ignoreCaches, true);
                }
                else
                {
                    retObject = GetCustom(sprocCollection, "[dbo].[ServiceOperationCallLogGetByIdWithoutAuditFields]", ignoreCaches, false);
                }

            return retObject;
        }		
		
		public virtual EntityList<ServiceOperationCallLog> GetAll()
        {
            return GetAll(null);
        }

		public virtual EntityList<ServiceOperationCallLog> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<ServiceOperationCallLog> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ServiceOperationCallLog> retList;
            if (GetAuditFields != null && GetAuditFields == true)
            {
                retList = GetCustomList("[dbo].[ServiceOperationCallLogGetAll]", ignoreCaches, true);
            }
            else
            {
                retList = GetCustomList("[dbo].[ServiceOperationCallLogGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return retList;
        }
		
	    public virtual EntityList<ServiceOperationCallLog> BulkLoad(EntityIdListDataRecord ServiceOperationCallLogIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(ServiceOperationCallLogIds, StartIdx, EndIdx, null);
        }

		public virtual EntityList<ServiceOperationCallLog> BulkLoad(EntityIdListDataRecord ServiceOperationCallLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(ServiceOperationCallLogIds, StartIdx, EndIdx, GetAuditFields, false);
        }

	    public virtual EntityList<ServiceOperationCallLog> BulkLoad(EntityIdListDataRecord ServiceOperationCallLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ServiceOperationCallLog> retList;

            RepositoryParameterCollection sprocCollection = new RepositoryParameterCollection();

            sprocCollection.AddInParameter("ServiceOperationCallLogIds", DbType.Object, GetDbValue(ServiceOperationCallLogIds));
            if (ServiceOperationCallLogIds == null) { sprocCollection.Last().Value = null; }
            sprocCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
            sprocCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? Int64.MaxValue : EndIdx));

            if (GetAuditFields != null && GetAuditFields == true)
            {
                retList = GetCustomList(sprocCollection, "[dbo].[ServiceOperationCallLogBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                retList = GetCustomList(sprocCollection, "[dbo].[ServiceOperationCallLogBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
          
            return retList;
        }	
		#endregion
		
	}
}
