using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// Generated repository for the <see cref="FenlalioPackageSender"/> class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioPackageSenderRepositoryGenerated : EntityRepository<FenlalioPackageSender>
	{
		public const string PROC_INSERT = "dbo.FenlalioPackageSenderInsert";
		public const string PROC_UPDATE = "dbo.FenlalioPackageSenderUpdate";
		public const string PROC_DELETE = "dbo.FenlalioPackageSenderDelete";

		public FenlalioPackageSenderRepositoryGenerated(string databaseName) : base(databaseName) { }
		#region Property defining stored procedures


		protected override string InsertProc { get { return PROC_INSERT; } }

		protected override string UpdateProc { get { return PROC_UPDATE; } }

		protected override string DeleteProc { get { return PROC_DELETE; } }


		#endregion


		#region Reference names

		/// <summary>
		/// Will get names of entities that have references to this object
		/// </summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> objectNames = new System.Collections.Generic.List<string>();

			return objectNames;
		}

		#endregion


		#region Insert, Update and Delete parameters

		/// <summary>
		/// Will add the common parameters that are translated to database
		/// </summary>
		/// <param name="command">The db command on which the parameters will be added</param>
		/// <param name="entity">The entity from which the properties will be updated</param>
		/// <param name="mode">The mode 1 for insert and != 1 for update</param>
		private void AddCommonParameters(System.Data.Common.DbCommand command, FenlalioPackageSender entity, int mode)
		{
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }

			Database.AddInParameter(command, "PartyExternalId", DbType.String, GetDbValue(entity.PartyExternalId));
			Database.AddInParameter(command, "PartyExternalIdType", DbType.String, GetDbValue(entity.PartyExternalIdType));
			Database.AddInParameter(command, "PartyUniqueIdentifier", DbType.String, GetDbValue(entity.PartyUniqueIdentifier));
			Database.AddInParameter(command, "PartyName", DbType.String, GetDbValue(entity.PartyName));
			Database.AddInParameter(command, "PartyCountry", DbType.String, GetDbValue(entity.PartyCountry));
			Database.AddInParameter(command, "ProcedureProfileId", DbType.String, GetDbValue(entity.ProcedureProfileId));
			Database.AddInParameter(command, "SenderUserCode", DbType.String, GetDbValue(entity.SenderUserCode));
			Database.AddInParameter(command, "SenderCompanyCode", DbType.String, GetDbValue(entity.SenderCompanyCode));
			Database.AddInParameter(command, "SenderEmail", DbType.String, GetDbValue(entity.SenderEmail));
			Database.AddInParameter(command, "FenlalioPackageFrom", DbType.Int64, GetDbValue(entity.FenlalioPackageFromId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

		}

		protected override void AddInsertParameters(System.Data.Common.DbCommand command, FenlalioPackageSender entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, FenlalioPackageSender entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(System.Data.Common.DbCommand command, FenlalioPackageSender entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		#endregion

		#region Events

		protected override void OnBeforeInsert(FenlalioPackageSender entity)
		{
		}

		protected override void OnBeforeUpdate(FenlalioPackageSender entity)
		{
		}

		/// <summary>
		/// Will save all children of the given object
		/// </summary>
		/// <param name="entity">Parent of the children to be saved</param>
		protected override void InsertChildren(FenlalioPackageSender entity)
		{
			
		}

		/// <summary>
		/// Will update all reference of the given object
		/// </summary>
		/// <param name="entity">Parent of the children where references will be updated</param>
		public override void UpdateChildrenReference(FenlalioPackageSender entity)
		{
			base.UpdateChildrenReference(entity);

		}

		/// <summary>
		/// Will save all children of the given object
		/// </summary>
		/// <param name="entity">Parent of the children to be saved</param>
		protected override void UpdateChildren(FenlalioPackageSender entity)
		{
			
		}

		/// <summary>
		/// Will delete all children of the underlying to the given object
		/// </summary>
		/// <param name="entity">Parent of the children to be deleted</param>
		protected override void DeleteChildren(FenlalioPackageSender entity)
		{
			
		}

		#endregion

		#region BatchInput Handling Methods

		protected override InsertTable<FenlalioPackageSender> CreateInsertTable()
		{
			return new FenlalioPackageSenderInsertTable();
		}

		protected override UpdateTable<FenlalioPackageSender> CreateUpdateTable()
		{
			return new FenlalioPackageSenderUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[FenlalioPackageSenderBulkCUD]";
		}

		#endregion

		#region Gets

		///<summary>
		///Gets a entity by Id
		///</summary>
		public override FenlalioPackageSender GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		///<summary>
		///Gets a entity by Id
		///</summary>
		public override FenlalioPackageSender GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		///<summary>
		///Gets a entity by Id
		///</summary>

		public override FenlalioPackageSender GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			FenlalioPackageSender entity;

			RepositoryParameterCollection parms = new RepositoryParameterCollection();

			parms.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = GetCustom(parms, "[dbo].[FenlalioPackageSenderGetById]", ignoreCaches, true);
			}
			else
			{
				entity = GetCustom(parms, "[dbo].[FenlalioPackageSenderGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return entity;
		}

		

		/// <summary>
		/// Gets a entity by FenlalioPackageFrom
		/// </summary>
		public virtual FenlalioPackageSender ByFenlalioPackageFrom(long FenlalioPackageId)
		{
			return ByFenlalioPackageFrom(FenlalioPackageId, null, false);
		}

		/// <summary>
		/// Gets a entity by FenlalioPackageFrom
		/// </summary>
		public virtual FenlalioPackageSender ByFenlalioPackageFrom(long FenlalioPackageId, bool? GetAuditFields)
		{
			return ByFenlalioPackageFrom(FenlalioPackageId, GetAuditFields, false);
		}

		/// <summary>
		/// Gets a entity by FenlalioPackageFrom
		/// </summary>
		public virtual FenlalioPackageSender ByFenlalioPackageFrom(long FenlalioPackageId, bool? GetAuditFields, bool ignoreCaches)
		{
		    FenlalioPackageSender entity;
            
			RepositoryParameterCollection parms = new RepositoryParameterCollection();
			parms.AddInParameter("FenlalioPackageId", DbType.Int64, GetDbValue(FenlalioPackageId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustom(parms, "[dbo].[FenlalioPackageSenderByFenlalioPackageFrom]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parms, "[dbo].[FenlalioPackageSenderByFenlalioPackageFromWithoutAuditFields]", ignoreCaches, false);
            }
            
            return entity;                                    	  
		}
	    
		#endregion

		#region GetAll
	    
		/// <summary>
		/// Gets the generic list.
		/// </summary>
		/// <returns></returns>
		public virtual EntityList<FenlalioPackageSender> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// Gets the generic list.
		/// </summary>
		/// <returns></returns>
		public virtual EntityList<FenlalioPackageSender> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		/// <summary>
		/// Gets the generic list.
		/// </summary>
		/// <returns></returns>
		public virtual EntityList<FenlalioPackageSender> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<FenlalioPackageSender> entity;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustomList("[dbo].[FenlalioPackageSenderGetAll]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustomList("[dbo].[FenlalioPackageSenderGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return entity;

		}
	   
		#endregion
		#region BulkLoad

		public virtual EntityList<FenlalioPackageSender> BulkLoad(EntityIdListDataRecord FenlalioPackageSenderIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(FenlalioPackageSenderIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<FenlalioPackageSender> BulkLoad(EntityIdListDataRecord FenlalioPackageSenderIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(FenlalioPackageSenderIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<FenlalioPackageSender> BulkLoad(EntityIdListDataRecord FenlalioPackageSenderIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
		    EntityList<FenlalioPackageSender> entity;
            
        	RepositoryParameterCollection parms = new RepositoryParameterCollection();
		
        	parms.AddInParameter("FenlalioPackageSenderIds", DbType.Object, GetDbValue(FenlalioPackageSenderIds));
			if (FenlalioPackageSenderIds == null) { parms.Last().Value = null; }
			parms.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parms.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustomList(parms, "[dbo].[FenlalioPackageSenderBulkLoad]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustomList(parms, "[dbo].[FenlalioPackageSenderBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            
            return entity;
		}

		#endregion
	}



	public class FenlalioPackageSenderRepository : FenlalioPackageSenderRepositoryGenerated
	{
		public FenlalioPackageSenderRepository(string databaseName) : base(databaseName)
		{ }
	}



    #region InsertTable and deleteTable

    public class FenlalioPackageSenderInsertTable : InsertTable<FenlalioPackageSender>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public FenlalioPackageSenderInsertTable() { }

        public FenlalioPackageSenderInsertTable(IEnumerable<FenlalioPackageSender> list) : base(list) { }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("PartyExternalId", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("PartyExternalIdType", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("PartyUniqueIdentifier", SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("PartyName", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("PartyCountry", SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("ProcedureProfileId", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("SenderUserCode", SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("SenderCompanyCode", SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("SenderEmail", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("FenlalioPackageFrom", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int)
            );

            foreach(var item in this)
            {

                record.SetString(0, item.PartyExternalId);
                record.SetString(1, item.PartyExternalIdType);
                record.SetString(2, item.PartyUniqueIdentifier);
                if (item.PartyName != null) { record.SetString(3, item.PartyName) ; } else { record.SetDBNull(3); } 
                record.SetString(4, item.PartyCountry);
                if (item.ProcedureProfileId != null) { record.SetString(5, item.ProcedureProfileId) ; } else { record.SetDBNull(5); } 
                record.SetString(6, item.SenderUserCode);
                if (item.SenderCompanyCode != null) { record.SetString(7, item.SenderCompanyCode) ; } else { record.SetDBNull(7); } 
                if (item.SenderEmail != null) { record.SetString(8, item.SenderEmail) ; } else { record.SetDBNull(8); } 
                record.SetInt64(9, item.FenlalioPackageFromId);
                record.SetInt32(10, item.PersistOrder);
                
                item.PrepareDataRecord(record);

                yield return record;
            }
        }
    }

    public class FenlalioPackageSenderUpdateTable : UpdateTable<FenlalioPackageSender>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        int counter;

        public FenlalioPackageSenderUpdateTable() { }

        public FenlalioPackageSenderUpdateTable(IEnumerable<FenlalioPackageSender> list) : base(list) { }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("PartyExternalId", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("PartyExternalIdType", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("PartyUniqueIdentifier", SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("PartyName", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("PartyCountry", SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("ProcedureProfileId", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("SenderUserCode", SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("SenderCompanyCode", SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("SenderEmail", SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("FenlalioPackageFrom", SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int)
            );

            counter = 0;
            foreach(var item in this)
            {

                record.SetString(0, item.PartyExternalId);
                record.SetString(1, item.PartyExternalIdType);
                record.SetString(2, item.PartyUniqueIdentifier);
                if (item.PartyName != null) { record.SetString(3, item.PartyName) ; } else { record.SetDBNull(3); } 
                record.SetString(4, item.PartyCountry);
                if (item.ProcedureProfileId != null) { record.SetString(5, item.ProcedureProfileId) ; } else { record.SetDBNull(5); } 
                record.SetString(6, item.SenderUserCode);
                if (item.SenderCompanyCode != null) { record.SetString(7, item.SenderCompanyCode) ; } else { record.SetDBNull(7); } 
                if (item.SenderEmail != null) { record.SetString(8, item.SenderEmail) ; } else { record.SetDBNull(8); } 
                record.SetInt64(9, item.Id);
                record.SetInt64(10, item.FenlalioPackageFromId);
                record.SetInt32(11, item.VersionNumber);
                record.SetInt32(12, counter++);
                
                item.PrepareDataRecord(record);

                yield return record;
            }
        }
    }

    public class FenlalioPackageSenderDeleteTable : DeleteTable
    {
        public FenlalioPackageSenderDeleteTable(IEnumerable<long> items) : base(items) {  }

    }

    #endregion
}
