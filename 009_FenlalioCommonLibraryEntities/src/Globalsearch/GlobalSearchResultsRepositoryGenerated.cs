using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Collections;

using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
	#region Repository Code

	/// <summary>
	/// Defines a repository that can persist entities of type GlobalSearchResults.
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class GlobalSearchResultsRepositoryGenerated : EntityRepository<GlobalSearchResults>
    {
	    #region Constructor
		public GlobalSearchResultsRepositoryGenerated(string databaseName) : base(databaseName) { }
		#endregion

    	#region Stored Procedure Names
		/// <exclude />
		public const string PROC_INSERT = "dbo.GlobalSearchResultsInsert";
		/// <exclude />
		public const string PROC_UPDATE = "dbo.GlobalSearchResultsUpdate";
		/// <exclude />
		public const string PROC_DELETE = "dbo.GlobalSearchResultsDelete";
		/// <exclude />
		protected override string InsertProc { get { return PROC_INSERT; } }
		/// <exclude />
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		/// <exclude />
		protected override string DeleteProc { get { return PROC_DELETE; } }
		#endregion
    
		/// <exclude />
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objects = new List<string>();
            return objects;
        }

		#region Add Parameters

		private void AddCommonParameters(DbCommand command, GlobalSearchResults entity, int mode)
		{
			if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

			Database.AddInParameter(command, "TotalResults", DbType.Int32, GetDbValue(entity.TotalResults));

			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

		}

		/// <summary>
		/// Adds the parameters for an insert. 
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, GlobalSearchResults entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		
		/// <summary>
		/// Adds the parameters for an update. 
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, GlobalSearchResults entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		
		/// <summary>
		/// Adds the parameters for an delete.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, GlobalSearchResults entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

		}
		
		#endregion

		#region Children Operations

		protected override void OnBeforeInsert(GlobalSearchResults entity)
		{

		}

		protected override void OnBeforeUpdate(GlobalSearchResults entity)
		{

		}

		protected override void InsertChildren(GlobalSearchResults entity)
		{
     	
 		}

        public override void UpdateChildrenReference(GlobalSearchResults entity)
        {
            base.UpdateChildrenReference(entity);
        }

		protected override void UpdateChildren(GlobalSearchResults entity)
		{

		}

		protected override void DeleteChildren(GlobalSearchResults entity)
		{

		}
		#endregion

		#region CUD operations (user defiend type version) 

		protected override InsertTable<GlobalSearchResults> CreateInsertTable()
		{
			return new GlobalSearchResultsInsertTable();
		}

		protected override UpdateTable<GlobalSearchResults> CreateUpdateTable()
		{
			return new GlobalSearchResultsUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[GlobalSearchResultsBulkCUD]";
		}
		
		#endregion
		
		#region GetById
        public override GlobalSearchResults GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        
        public override GlobalSearchResults GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override GlobalSearchResults GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, base.GetDbValue(Id));
            
			if (GetAuditFields != null && GetAuditFields.Value)
			{
                return GetCustom(parameters, "[dbo].[GlobalSearchResultsGetById]", ignoreCaches, true);
			}
			else
			{
                return GetCustom(parameters, "[dbo].[GlobalSearchResultsGetByIdWithoutAuditFields]", ignoreCaches, false);            
			}
        }
		#endregion

		#region GetAll
        public virtual EntityList<GlobalSearchResults> GetAll()
        {
            return GetAll(null, false);
        }
        
        public virtual EntityList<GlobalSearchResults> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<GlobalSearchResults> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            if (GetAuditFields != null && GetAuditFields.Value)
            {
			    return GetCustomList("[dbo].[GlobalSearchResultsGetAll]", ignoreCaches, true);
            }
            else
			{
			    return GetCustomList("[dbo].[GlobalSearchResultsGetAllWithoutAuditFields]", ignoreCaches, false);
			}
        }
		#endregion


		#region BulkLoad
        public virtual EntityList<GlobalSearchResults> BulkLoad(EntityIdListDataRecord GlobalSearchResultsIds,
			long? StartIdx, long? EndIdx)
        {
            return BulkLoad(GlobalSearchResultsIds, StartIdx, EndIdx, null, false);
        }
        
        public virtual EntityList<GlobalSearchResults> BulkLoad(EntityIdListDataRecord GlobalSearchResultsIds,
			long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(GlobalSearchResultsIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<GlobalSearchResults> BulkLoad(EntityIdListDataRecord GlobalSearchResultsIds,
			long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("GlobalSearchResultsIds", DbType.Object, GetDbValue(GlobalSearchResultsIds));
			if (GlobalSearchResultsIds == null) parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, base.GetDbValue(StartIdx != null ? StartIdx : 1L));
            parameters.AddInParameter("EndIdx", DbType.Int64, base.GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));

			if (GetAuditFields != null && GetAuditFields.Value)
			{
    			return GetCustomList(parameters, "[dbo].[GlobalSearchResultsBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
			    return GetCustomList(parameters, "[dbo].[GlobalSearchResultsBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}	
	    }
		#endregion
	}

	/// <summary>
	/// Defines a base repository class that encapsulates the default behaviour of a GlobalSearchResults repository.
	/// This class should not be used directly, but using the GlobalSearchResults.Repository property instead.
	/// </summary>
	public class GlobalSearchResultsRepository : GlobalSearchResultsRepositoryGenerated
	{
        public GlobalSearchResultsRepository(string databaseName) : base(databaseName) { }
	}
	#endregion

	#region InsertTable

    public class GlobalSearchResultsInsertTable : InsertTable<GlobalSearchResults>, IEnumerable<SqlDataRecord>
    {
        public GlobalSearchResultsInsertTable() : base() { }
        public GlobalSearchResultsInsertTable(IEnumerable<GlobalSearchResults> list) : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
	        SqlMetaData[] metaData = new SqlMetaData[] {
				new SqlMetaData("TotalResults", SqlDbType.Int),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
	        };
	        SqlDataRecord dataRecord = new SqlDataRecord(metaData);
	        
            foreach (GlobalSearchResults item in this)
            {
				dataRecord.SetInt32(0, item.TotalResults);
				dataRecord.SetInt32(1, item.PersistOrder);
				item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
    }
	#endregion
	
	#region UpdateTable

    public class GlobalSearchResultsUpdateTable : UpdateTable<GlobalSearchResults>, IEnumerable<SqlDataRecord>
    {
        public GlobalSearchResultsUpdateTable() : base() { }
        public GlobalSearchResultsUpdateTable(IEnumerable<GlobalSearchResults> list) : base(list) { }

        int counter;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
			SqlMetaData[] metaData = new SqlMetaData[] {
                new SqlMetaData("TotalResults", SqlDbType.Int),
                new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
	        };
	        SqlDataRecord dataRecord = new SqlDataRecord(metaData);

            counter = 0;
            foreach (GlobalSearchResults item in this)
            {
				dataRecord.SetInt32(0, item.TotalResults);
				dataRecord.SetInt64(1, item.Id);
				dataRecord.SetInt32(2, item.VersionNumber);
				dataRecord.SetInt32(3, counter);
                counter++;
				item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
    }
	#endregion

	#region DeleteTable

    public class GlobalSearchResultsDeleteTable : DeleteTable
    {
        public GlobalSearchResultsDeleteTable(IEnumerable<long> items) : base(items) { }
    }
	#endregion
}
