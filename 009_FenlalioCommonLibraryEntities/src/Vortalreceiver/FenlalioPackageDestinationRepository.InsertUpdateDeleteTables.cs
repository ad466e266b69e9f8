using Microsoft.SqlServer.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.MetaModels;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FenlalioPackageDestinationRepositoryGenerated : EntityRepository<FenlalioPackageDestination>
    {

        public const string PROC_INSERT = "dbo.FenlalioPackageDestinationInsert";
        public const string PROC_UPDATE = "dbo.FenlalioPackageDestinationUpdate";
        public const string PROC_DELETE = "dbo.FenlalioPackageDestinationDelete";
        public FenlalioPackageDestinationRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        
		protected override string InsertProc => PROC_INSERT; 
		protected override string UpdateProc => PROC_UPDATE; 
		protected override string DeleteProc => PROC_DELETE; 
		

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			var res = new List<string>{
			};
			
			return res;
		}

        private void AddCommonParameters(DbCommand command, FenlalioPackageDestination entity, int mode)
        {
			if(mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "PartyName", DbType.String, GetDbValue(entity.PartyName));
			Database.AddInParameter(command, "PartyUniqueIdentifier", DbType.String, GetDbValue(entity.PartyUniqueIdentifier));
			Database.AddInParameter(command, "ProcedureProfileId", DbType.String, GetDbValue(entity.ProcedureProfileId));
			Database.AddInParameter(command, "ProcedureDocumentId", DbType.String, GetDbValue(entity.ProcedureDocumentId));
			Database.AddInParameter(command, "ProcedureMarket", DbType.String, GetDbValue(entity.ProcedureMarket));
			Database.AddInParameter(command, "ProcedurePortal", DbType.String, GetDbValue(entity.ProcedurePortal));
			Database.AddInParameter(command, "FenlalioPackageDeliverTo", DbType.Int64, GetDbValue(entity.FenlalioPackageDeliverToId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

        #region InsertProc Methods
        protected override void AddInsertParameters(DbCommand command, FenlalioPackageDestination entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        #endregion

        #region UpdateProc Methods
        protected override void AddUpdateParameters(DbCommand command, FenlalioPackageDestination entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion

        #region DeleteProc Methods

        protected override void AddDeleteParameters(DbCommand command, FenlalioPackageDestination entity)
        {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion

		protected override void OnBeforeInsert(FenlalioPackageDestination entity)
		{
		}

		protected override void OnBeforeUpdate(FenlalioPackageDestination entity)
		{
		}

		protected override void InsertChildren(FenlalioPackageDestination entity)
		{
		}
		public override void UpdateChildrenReference(FenlalioPackageDestination entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(FenlalioPackageDestination entity)
		{
		}
		protected override void DeleteChildren(FenlalioPackageDestination entity)
		{
		}

	    protected override InsertTable<FenlalioPackageDestination> CreateInsertTable()
	    {
	        return new FenlalioPackageDestinationInsertTable();
	    }

	    protected override UpdateTable<FenlalioPackageDestination> CreateUpdateTable()
	    {
	        return new FenlalioPackageDestinationUpdateTable();
	    }
	    protected override string GetCUDProcedureName()
	    {
	        return "[dbo].[FenlalioPackageDestinationBulkCUD]";
	    }
		public override FenlalioPackageDestination GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override FenlalioPackageDestination GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override FenlalioPackageDestination GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			FenlalioPackageDestination result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter(@"Id", System.Data.DbType.Int64, GetDbValue(Id));
			if( GetAuditFields != null && GetAuditFields.Value )
			{
				result = GetCustom(parameters, "[dbo].[FenlalioPackageDestinationGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[FenlalioPackageDestinationGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual FenlalioPackageDestination ByFenlalioPackageDeliverTo(long FenlalioPackageId)
		{
			return ByFenlalioPackageDeliverTo(FenlalioPackageId, null, false);
		}

		public virtual FenlalioPackageDestination ByFenlalioPackageDeliverTo(long FenlalioPackageId, bool? GetAuditFields)
		{
			return ByFenlalioPackageDeliverTo(FenlalioPackageId, GetAuditFields, false);
		}

		public virtual FenlalioPackageDestination ByFenlalioPackageDeliverTo(long FenlalioPackageId, bool? GetAuditFields, bool ignoreCaches)
		{
			FenlalioPackageDestination result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter(@"FenlalioPackageId", System.Data.DbType.Int64, GetDbValue(FenlalioPackageId));
			if( GetAuditFields != null && GetAuditFields.Value )
			{
				result = GetCustom(parameters, "[dbo].[FenlalioPackageDestinationByFenlalioPackageDeliverTo]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[FenlalioPackageDestinationByFenlalioPackageDeliverToWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<FenlalioPackageDestination> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<FenlalioPackageDestination> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<FenlalioPackageDestination> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<FenlalioPackageDestination> result;
			if( GetAuditFields != null && GetAuditFields.Value )
			{
				result = GetCustomList(@"[dbo].[FenlalioPackageDestinationGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(@"[dbo].[FenlalioPackageDestinationGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<FenlalioPackageDestination> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FenlalioPackageDestinationIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(FenlalioPackageDestinationIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<FenlalioPackageDestination> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FenlalioPackageDestinationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(FenlalioPackageDestinationIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<FenlalioPackageDestination> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FenlalioPackageDestinationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<FenlalioPackageDestination> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter(@"FenlalioPackageDestinationIds", System.Data.DbType.Object, GetDbValue(FenlalioPackageDestinationIds));
			if( FenlalioPackageDestinationIds == null )
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter(@"StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter(@"EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
			if( GetAuditFields != null && GetAuditFields.Value )
			{
				result = GetCustomList(parameters, "[dbo].[FenlalioPackageDestinationBulkLoad]", ignoreCaches, true,null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[FenlalioPackageDestinationBulkLoadWithoutAuditFields]", ignoreCaches, false,null);
			}
			return result;
		}
        
    }

    public class FenlalioPackageDestinationRepository : FenlalioPackageDestinationRepositoryGenerated
    {
        public FenlalioPackageDestinationRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
    
    /// <summary>
    /// These are user-defined Table types(inserts) in the database that we can insert into without going to the database table itself.This is used in conjunction with bulk-loading
    /// </summary>
    public class FenlalioPackageDestinationInsertTable : InsertTable<FenlalioPackageDestination>, IEnumerable<SqlDataRecord>
    {
        
        #region Constructors
        public FenlalioPackageDestinationInsertTable()
            : base()
        {
        }

        public FenlalioPackageDestinationInsertTable(IEnumerable<FenlalioPackageDestination> list)
            : base(list)
        {
        }
        #endregion

        #region Interface Methods

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var record = new SqlDataRecord(
                    new SqlMetaData("PartyName", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("PartyUniqueIdentifier", SqlDbType.NVarChar, ((Int64)(50))),
                    new SqlMetaData("ProcedureProfileId", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("ProcedureDocumentId", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("ProcedureMarket", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("ProcedurePortal", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("FenlalioPackageDeliverTo", SqlDbType.BigInt),
                    new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach( FenlalioPackageDestination item in this )
            {
                
				record.SetString(0, item.PartyName);
				record.SetString(1, item.PartyUniqueIdentifier);
				record.SetString(2, item.ProcedureProfileId);
				record.SetString(3, item.ProcedureDocumentId);
				if(item.ProcedureMarket != null)
				{
				record.SetString(4, item.ProcedureMarket);
				} else
				{
				record.SetDBNull(4);
				}
				if(item.ProcedurePortal != null)
				{
				record.SetString(5, item.ProcedurePortal);
				} else
				{
				record.SetDBNull(5);
				}
				record.SetInt64(6, item.FenlalioPackageDeliverToId);
				record.SetInt32(7, item.PersistOrder);                
                item.PrepareDataRecord(record);
                yield return record;
            }
        }

        #endregion
    }
    
    #region UpdateTable
    /// <summary>
    /// These are user-defined Table types(updates) in the database that we can insert into without going to the database table itself.This is used in conjunction with bulk-loading
    /// </summary>
    public class FenlalioPackageDestinationUpdateTable : UpdateTable<FenlalioPackageDestination>, IEnumerable<SqlDataRecord>
    {
        
        private int counter = 0;

        #region Constructors
        public FenlalioPackageDestinationUpdateTable()
            : base()
        {
        }

        public FenlalioPackageDestinationUpdateTable(IEnumerable<FenlalioPackageDestination> list)
            : base(list)
        {
        }
        #endregion

        #region Interface Methods

        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var record = new SqlDataRecord(
                    new SqlMetaData("PartyName", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("PartyUniqueIdentifier", SqlDbType.NVarChar, ((Int64)(50))),
                    new SqlMetaData("ProcedureProfileId", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("ProcedureDocumentId", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("ProcedureMarket", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("ProcedurePortal", SqlDbType.NVarChar, ((Int64)(100))),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("FenlalioPackageDeliverTo", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int));
            
            counter = 0;
            foreach( FenlalioPackageDestination item in this) {
                
				record.SetString(0, item.PartyName);
				record.SetString(1, item.PartyUniqueIdentifier);
				record.SetString(2, item.ProcedureProfileId);
				record.SetString(3, item.ProcedureDocumentId);
				if(item.ProcedureMarket != null)
				{
				record.SetString(4, item.ProcedureMarket);
				} else
				{
				record.SetDBNull(4);
				}
				if(item.ProcedurePortal != null)
				{
				record.SetString(5, item.ProcedurePortal);
				} else
				{
				record.SetDBNull(5);
				}
				record.SetInt64(6, item.Id);
				record.SetInt64(7, item.FenlalioPackageDeliverToId);
				record.SetInt32(8, item.VersionNumber);
				record.SetInt32(9, counter++);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
        #endregion
        
    }
    #endregion

    #region DeleteTable
    /// <summary>
    /// These are user-defined Table types(deletes) in the database that we can insert into without going to the database table itself.This is used in conjunction with bulk-loading
    /// </summary>
    public class FenlalioPackageDestinationDeleteTable : DeleteTable
    {
        #region Constructors
        public FenlalioPackageDestinationDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
        #endregion
    }
    #endregion

}
