#pragma warning disable 109, 114

using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{

    /// <summary>
    /// BatchInputProcessParameter repository
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class BatchInputProcessParameterRepositoryGenerated : EntityRepository<BatchInputProcessParameter>
    {
        public const string PROC_INSERT = "dbo.BatchInputProcessParameterInsert";
        public const string PROC_UPDATE = "dbo.BatchInputProcessParameterUpdate";
        public const string PROC_DELETE = "dbo.BatchInputProcessParameterDelete";

        public BatchInputProcessParameterRepositoryGenerated(string databaseName) : base(databaseName)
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

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> result = new List<string>();            
			return result;
        }


        #region Helper methods

        private void AddCommonParameters(System.Data.Common.DbCommand command, BatchInputProcessParameter entity, int mode)
        {
  			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Type", DbType.Int32, GetDbValue(entity.Type));
			Database.AddInParameter(command, "BatchInputProcessParameters", DbType.Int64, GetDbValue(entity.BatchInputProcessParametersId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, BatchInputProcessParameter entity)
        {
 			AddCommonParameters(command, entity, 1);
        }
        
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, BatchInputProcessParameter entity)
        {
 			AddCommonParameters(command, entity, 2);
     	}
           
        protected override void AddDeleteParameters(System.Data.Common.DbCommand command, BatchInputProcessParameter entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
      	}

		protected override void OnBeforeInsert(BatchInputProcessParameter entity)
		{
		}
		
		protected override void OnBeforeUpdate(BatchInputProcessParameter entity)
		{
        }
		
		#endregion

        #region CRUD handling for child objects

        protected override void InsertChildren(BatchInputProcessParameter entity)
        {
            if (entity.PermittedValuesFilled)
            {
                Fenlalio.CommonLibrary.Entities.Batchinput.ParameterGenerated.Repository.Save(entity.PermittedValues);
            }
        }

        public override void UpdateChildrenReference(BatchInputProcessParameter entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(BatchInputProcessParameter entity)
        {
            if (entity.PermittedValuesFilled || entity.PermittedValuesRemovedIdsFilled)
            {
                Fenlalio.CommonLibrary.Entities.Batchinput.ParameterGenerated.Repository.Save(entity.PermittedValues);
            }
        }

        protected override void DeleteChildren(BatchInputProcessParameter entity)
        {
            //Delete all children

            if (entity != null &&
                entity.PermittedValues != null &&
                entity.PermittedValues.Count > 0)
            {
                entity.PermittedValues.Clear();
                Fenlalio.CommonLibrary.Entities.Batchinput.ParameterGenerated.Repository.Save(entity.PermittedValues);
            }
        }

		protected override InsertTable<BatchInputProcessParameter> CreateInsertTable()
        {
            return new BatchInputProcessParameterInsertTable();
        }

        protected override UpdateTable<BatchInputProcessParameter> CreateUpdateTable()
        {
            return new BatchInputProcessParameterUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[BatchInputProcessParameterBulkCUD]";
        }
        #endregion
        
        public override BatchInputProcessParameter GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override BatchInputProcessParameter GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override BatchInputProcessParameter GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            BatchInputProcessParameter instance = null;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();            
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                instance = GetCustom(parameters,"[dbo].[BatchInputProcessParameterGetById]",ignoreCaches, true);
            }
            else
            {
                instance = GetCustom(parameters, "[dbo].[BatchInputProcessParameterGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            
			return instance;
        }

        public virtual EntityList<BatchInputProcessParameter> ByBatchInputProcessParameters(long BatchInputProcessId)
        {
            return ByBatchInputProcessParameters(BatchInputProcessId, null, false);
        }

        public virtual EntityList<BatchInputProcessParameter> ByBatchInputProcessParameters(long BatchInputProcessId, bool? GetAuditFields)
        {
            return ByBatchInputProcessParameters(BatchInputProcessId, GetAuditFields, false);
        }

        public virtual EntityList<BatchInputProcessParameter> ByBatchInputProcessParameters(long BatchInputProcessId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<BatchInputProcessParameter> instances =  null;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();            
            parameters.AddInParameter("BatchInputProcessId", DbType.Int64, GetDbValue(BatchInputProcessId));
            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                instances = GetCustomList(parameters,"[dbo].[BatchInputProcessParameterByBatchInputProcessParameters]",ignoreCaches);
            }
            else
            {
                instances = GetCustomList(parameters, "[dbo].[BatchInputProcessParameterByBatchInputProcessParametersWithoutAuditFields]", ignoreCaches, false);
            }
        
			return instances;
        }

        public virtual EntityList<BatchInputProcessParameter> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<BatchInputProcessParameter> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<BatchInputProcessParameter> GetAll(bool? GetAuditFields, bool ignoreCaches) 
        {
            EntityList<BatchInputProcessParameter> instances =  null;

            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                instances = GetCustomList("[dbo].[BatchInputProcessParameterGetAll]",ignoreCaches);
            }
            else
            {
                instances = GetCustomList("[dbo].[BatchInputProcessParameterGetAllWithoutAuditFields]", ignoreCaches, false);
            }
        
			return instances;
        }

        public virtual EntityList<BatchInputProcessParameter> BulkLoad(EntityIdListDataRecord BatchInputProcessParameterIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(BatchInputProcessParameterIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<BatchInputProcessParameter> BulkLoad(EntityIdListDataRecord BatchInputProcessParameterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(BatchInputProcessParameterIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<BatchInputProcessParameter> BulkLoad(EntityIdListDataRecord BatchInputProcessParameterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<BatchInputProcessParameter> instances =  null;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();            
            parameters.AddInParameter("BatchInputProcessParameterIds", DbType.Object, GetDbValue(BatchInputProcessParameterIds));
            if (BatchInputProcessParameterIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));
            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                instances = GetCustomList(parameters,"[dbo].[BatchInputProcessParameterBulkLoad]",ignoreCaches);
            }
            else
            {
                instances = GetCustomList(parameters, "[dbo].[BatchInputProcessParameterBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
        
			return instances;
        }

    }
	
    public class BatchInputProcessParameterRepository : BatchInputProcessParameterRepositoryGenerated
    {
        public BatchInputProcessParameterRepository(string databaseName) : base(databaseName)
        { }
    }

    public class BatchInputProcessParameterInsertTable : InsertTable<BatchInputProcessParameter>, IEnumerable<SqlDataRecord>
    {
        public BatchInputProcessParameterInsertTable() : base()
        { }

        public BatchInputProcessParameterInsertTable(IEnumerable<BatchInputProcessParameter> list) : base(list)
        { }

        #region IEnumerable Members

        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100), 
                                                     new SqlMetaData("Type", SqlDbType.Int) ,                                                      new SqlMetaData("BatchInputProcessParameters", SqlDbType.BigInt) ,                                                      new SqlMetaData("PersistOrder", SqlDbType.Int) );
            foreach (BatchInputProcessParameter entity in this)
            {
                record.SetString(0, entity.Name);
                record.SetInt32(1, (int)entity.Type);
                if (entity.BatchInputProcessParametersId != null)
                {
                    record.SetInt64(2, (long)entity.BatchInputProcessParametersId);
                }
                else
                {
                    record.SetDBNull(2);
                }
                record.SetInt32(3, entity.PersistOrder);

                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
        #endregion
    }

    public class BatchInputProcessParameterUpdateTable : UpdateTable<BatchInputProcessParameter>, IEnumerable<SqlDataRecord>
    {
        public BatchInputProcessParameterUpdateTable() : base()
        { }

        public BatchInputProcessParameterUpdateTable(IEnumerable<BatchInputProcessParameter> list) : base(list)
        { }

        #region IEnumerable Members
        private int counter = 0; 
        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100), 
                                                     new SqlMetaData("Type", SqlDbType.Int) ,                                                      new SqlMetaData("Id", SqlDbType.BigInt) ,                                                      new SqlMetaData("BatchInputProcessParameters", SqlDbType.BigInt) ,                                                      new SqlMetaData("VersionNumber", SqlDbType.Int),
                                                     new SqlMetaData("RowIdx", SqlDbType.Int)); 
            counter = 0;
            foreach (BatchInputProcessParameter entity in this)
            {
                record.SetString(0, entity.Name);
                record.SetInt32(1, (int)entity.Type);
                record.SetInt64(2, entity.Id);
                if (entity.BatchInputProcessParametersId != null)
                {
                    record.SetInt64(3, (long)entity.BatchInputProcessParametersId);
                }
                else
                {
                    record.SetDBNull(3);
                }
                record.SetInt32(4, entity.VersionNumber);
                record.SetInt32(5, counter++); //RowIdx attribute

                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
        #endregion
    }

    public class BatchInputProcessParameterDeleteTable : DeleteTable
    {
        public BatchInputProcessParameterDeleteTable(IEnumerable<long> items) : base(items)
        { }
    }
}
