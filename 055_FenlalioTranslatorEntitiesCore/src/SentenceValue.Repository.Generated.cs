namespace Fenlalio.Translator.Entities.Core
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Collections;
    using System.Data.Common;
    using System.Linq;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Microsoft.SqlServer.Server;
    using System.CodeDom.Compiler;
    

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class SentenceValueRepositoryGenerated : EntityRepository<SentenceValue>
    {

		public const string PROC_INSERT = "dbo.SentenceValueInsert";
		public const string PROC_UPDATE = "dbo.SentenceValueUpdate";
		public const string PROC_DELETE = "dbo.SentenceValueDelete";

        

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="databaseName"></param>
        public SentenceValueRepositoryGenerated(string databaseName)
            :base(databaseName)
        {
        }
    
		#region Stored procedures
        
		/// <summary>
		/// Stored procedure for inserting a new record into the database
		/// </summary>
		protected override string InsertProc
		{
			get
			{	
				return PROC_INSERT;
			}
		}

		/// <summary>
		/// Stored procedure for updating a record in the database
		/// </summary>
		protected override string UpdateProc
		{
			get
			{
				return PROC_UPDATE;
			}
		}

		/// <summary>
		/// Stored procedure for deleting a record from the database
		/// </summary>
		protected override string DeleteProc
		{
			get
			{	
				return PROC_DELETE;
			}
		}
        
        #endregion

		#region Overrides
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> result = new List<string>();
 			return result;
        }
		#endregion
    
		#region Add Parameters
		/// <summary>
		/// Adds parameters which are common for the Insert and Update procedures.
		/// </summary>
		private void AddCommonParameters(DbCommand command, SentenceValue entity, int mode)
		{
			if(mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Value));
			Database.AddInParameter(command, "CreatedFromImport", DbType.Boolean, GetDbValue(entity.CreatedFromImport));
			Database.AddInParameter(command, "Language", DbType.Int64, GetDbValue(entity.LanguageId));
			Database.AddInParameter(command, "Sentence", DbType.Int64, GetDbValue(entity.SentenceId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		#endregion
            
		
		#region Insert & Update methods implementation
		/// <summary>
		/// Adds the parameters for the Insert procedure.
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, SentenceValue entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Adds the parameters for the Update procedure.
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, SentenceValue entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Adds Delete parameters.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, SentenceValue entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
        protected override void OnBeforeInsert(SentenceValue entity)
        {
        }

        protected override void OnBeforeUpdate(SentenceValue entity)
        {
        }
		
        protected override void InsertChildren(SentenceValue entity)
        {
        }

        /// <summary>
        /// Updates references to children.
        /// </summary>
        /// <param name="entity"></param>
        public override void UpdateChildrenReference(SentenceValue entity)
        {
            // Update all children
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(SentenceValue entity)
        {
        }
		
        protected override void DeleteChildren(SentenceValue entity)
        {
        }
		
		#endregion
        
		
        protected override InsertTable<SentenceValue> CreateInsertTable()
        {
            return new SentenceValueInsertTable();
        }

        protected override UpdateTable<SentenceValue> CreateUpdateTable()
        {
            return new SentenceValueUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[SentenceValueBulkCUD]";
        }

        #region Custom methods


        #region DeleteDuplicates
        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> DeleteDuplicates(Int64 LanguageId)
        {
            return DeleteDuplicates(LanguageId, null , false);
        }

        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> DeleteDuplicates(Int64 LanguageId, Boolean? GetAuditFields)
        {
            return DeleteDuplicates(LanguageId, GetAuditFields, false);
        }

        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> DeleteDuplicates(Int64 LanguageId, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<SentenceValue> result = new EntityList<SentenceValue>();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("LanguageId", DbType.Int64, GetDbValue(LanguageId));
            result = GetCustomList(repositoryParameterCollection, "[dbo].[SentenceValueDeleteDuplicates]", ignoreCaches, GetAuditFields ?? false);
			return result;
        }
        #endregion

        #region FindDuplicates

        /// <summary>
		/// Returns PagedList<T> of CUSTOM type.
		/// </summary>		
        public virtual PagedList<FindDuplicatesQueryResultSet> FindDuplicates(Int64 LanguageId)
        {
            return FindDuplicates(LanguageId, false);
        }

        /// <summary>
		/// Returns PagedList<T> of CUSTOM type.
		/// </summary>		
        public virtual PagedList<FindDuplicatesQueryResultSet> FindDuplicates(Int64 LanguageId, bool ignoreCaches)
        {
            PagedList<FindDuplicatesQueryResultSet> result = new PagedList<FindDuplicatesQueryResultSet>();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("LanguageId", DbType.Int64, GetDbValue(LanguageId));
            result = GetCustomList<FindDuplicatesQueryResultSet>(repositoryParameterCollection, "[dbo].[SentenceValueFindDuplicates]", ignoreCaches);
			return result;
        }
        #endregion

        #region GetValue
        /// <summary>
		/// Gets a single CUSTOM entity.
		/// </summary>		
        public virtual SentenceValue GetValue(String SentenceCode, SentenceTypeEnum SentenceType, String LanguageCode)
        {
            return GetValue(SentenceCode, SentenceType, LanguageCode, null , false);
        }

        /// <summary>
		/// Gets a single CUSTOM entity.
		/// </summary>		
        public virtual SentenceValue GetValue(String SentenceCode, SentenceTypeEnum SentenceType, String LanguageCode, Boolean? GetAuditFields)
        {
            return GetValue(SentenceCode, SentenceType, LanguageCode, GetAuditFields, false);
        }

        /// <summary>
		/// Gets a single CUSTOM entity.
		/// </summary>		
        public virtual SentenceValue GetValue(String SentenceCode, SentenceTypeEnum SentenceType, String LanguageCode, Boolean? GetAuditFields, bool ignoreCaches)
        {
            SentenceValue result = new SentenceValue();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("SentenceCode", DbType.String, GetDbValue(SentenceCode));
			repositoryParameterCollection.AddInParameter("SentenceType", DbType.Int32, GetDbValue(SentenceType));
			repositoryParameterCollection.AddInParameter("LanguageCode", DbType.String, GetDbValue(LanguageCode));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result= GetCustom(repositoryParameterCollection, "[dbo].[SentenceValueGetValue]", ignoreCaches, true);
			} else {
				result= GetCustom(repositoryParameterCollection, "[dbo].[SentenceValueGetValueWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
        }
        #endregion

        #region GetSentenceValueDataForCache

        /// <summary>
		/// Returns PagedList<T> of CUSTOM type.
		/// </summary>		
        public virtual PagedList<GetSentenceValueDataForCacheQueryResultSet> GetSentenceValueDataForCache()
        {
            return GetSentenceValueDataForCache(null, null, null, false);
        }

        /// <summary>
		/// Returns PagedList<T> of CUSTOM type.
		/// </summary>		
        public virtual PagedList<GetSentenceValueDataForCacheQueryResultSet> GetSentenceValueDataForCache(Int64? StartIdx, Int64? EndIdx, GetSentenceValueDataForCacheOrderParamEnum? OrderParam)
        {
            return GetSentenceValueDataForCache(StartIdx, EndIdx, OrderParam, false);
        }

        /// <summary>
		/// Returns PagedList<T> of CUSTOM type.
		/// </summary>		
        public virtual PagedList<GetSentenceValueDataForCacheQueryResultSet> GetSentenceValueDataForCache(Int64? StartIdx, Int64? EndIdx, GetSentenceValueDataForCacheOrderParamEnum? OrderParam, bool ignoreCaches)
        {
            PagedList<GetSentenceValueDataForCacheQueryResultSet> result = new PagedList<GetSentenceValueDataForCacheQueryResultSet>();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx == null ? (Int64?)1 : StartIdx)));
			repositoryParameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx == null ? (Int64?)Int64.MaxValue : EndIdx)));
			repositoryParameterCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(OrderParam));
            result = GetCustomList<GetSentenceValueDataForCacheQueryResultSet>(repositoryParameterCollection, "[dbo].[SentenceValueGetSentenceValueDataForCache]", ignoreCaches);
			return result;
        }
        #endregion

        #region GetValuesByApplication

        /// <summary>
		/// Returns PagedList<T> of CUSTOM type.
		/// </summary>		
        public virtual PagedList<GetValuesByApplicationQueryResultSet> GetValuesByApplication(String Application, String LanguageCode, Int32 StartIndex, Int32 EndIndex, Boolean? FilterUnusualTypes, String Marketplace)
        {
            return GetValuesByApplication(Application, LanguageCode, StartIndex, EndIndex, FilterUnusualTypes, Marketplace, false);
        }

        /// <summary>
		/// Returns PagedList<T> of CUSTOM type.
		/// </summary>		
        public virtual PagedList<GetValuesByApplicationQueryResultSet> GetValuesByApplication(String Application, String LanguageCode, Int32 StartIndex, Int32 EndIndex, Boolean? FilterUnusualTypes, String Marketplace, bool ignoreCaches)
        {
            PagedList<GetValuesByApplicationQueryResultSet> result = new PagedList<GetValuesByApplicationQueryResultSet>();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("Application", DbType.String, GetDbValue(Application));
			repositoryParameterCollection.AddInParameter("LanguageCode", DbType.String, GetDbValue(LanguageCode));
			repositoryParameterCollection.AddInParameter("StartIndex", DbType.Int32, GetDbValue(StartIndex));
			repositoryParameterCollection.AddInParameter("EndIndex", DbType.Int32, GetDbValue(EndIndex));
			repositoryParameterCollection.AddInParameter("FilterUnusualTypes", DbType.Boolean, GetDbValue(FilterUnusualTypes));
			repositoryParameterCollection.AddInParameter("Marketplace", DbType.String, GetDbValue(Marketplace));
            result = GetCustomList<GetValuesByApplicationQueryResultSet>(repositoryParameterCollection, "[dbo].[SentenceValueGetValuesByApplication]", ignoreCaches);
			return result;
        }
        #endregion

        #region GetById
        /// <summary>
		/// Gets a single CUSTOM entity.
		/// </summary>		
        public override SentenceValue GetById(Int64 Id)
        {
            return GetById(Id, null , false);
        }

        /// <summary>
		/// Gets a single CUSTOM entity.
		/// </summary>		
        public override SentenceValue GetById(Int64 Id, Boolean? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
		/// Gets a single CUSTOM entity.
		/// </summary>		
        public override SentenceValue GetById(Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
        {
            SentenceValue result = new SentenceValue();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result= GetCustom(repositoryParameterCollection, "[dbo].[SentenceValueGetById]", ignoreCaches, true);
			} else {
				result= GetCustom(repositoryParameterCollection, "[dbo].[SentenceValueGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
        }
        #endregion

        #region ByLanguageValues
        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> ByLanguageValues(Int64 LanguageId)
        {
            return ByLanguageValues(LanguageId, null , false);
        }

        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> ByLanguageValues(Int64 LanguageId, Boolean? GetAuditFields)
        {
            return ByLanguageValues(LanguageId, GetAuditFields, false);
        }

        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> ByLanguageValues(Int64 LanguageId, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<SentenceValue> result = new EntityList<SentenceValue>();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("LanguageId", DbType.Int64, GetDbValue(LanguageId));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result= GetCustomList(repositoryParameterCollection, "[dbo].[SentenceValueByLanguageValues]", ignoreCaches, true);
			} else {
				result= GetCustomList(repositoryParameterCollection, "[dbo].[SentenceValueByLanguageValuesWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
        }
        #endregion

        #region BySentenceValues
        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> BySentenceValues(Int64 SentenceId)
        {
            return BySentenceValues(SentenceId, null , false);
        }

        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> BySentenceValues(Int64 SentenceId, Boolean? GetAuditFields)
        {
            return BySentenceValues(SentenceId, GetAuditFields, false);
        }

        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> BySentenceValues(Int64 SentenceId, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<SentenceValue> result = new EntityList<SentenceValue>();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("SentenceId", DbType.Int64, GetDbValue(SentenceId));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result= GetCustomList(repositoryParameterCollection, "[dbo].[SentenceValueBySentenceValues]", ignoreCaches, true);
			} else {
				result= GetCustomList(repositoryParameterCollection, "[dbo].[SentenceValueBySentenceValuesWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
        }
        #endregion

        #region GetAll
        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> GetAll()
        {
            return GetAll(null , false);
        }

        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> GetAll(Boolean? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
		/// Gets a list of CUSTOM entity type.
		/// </summary>		
        public virtual EntityList<SentenceValue> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<SentenceValue> result = new EntityList<SentenceValue>();
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[SentenceValueGetAll]", ignoreCaches, true);
			} else {
				result = GetCustomList("[dbo].[SentenceValueGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
        }
        #endregion

        #region BulkLoad
        /// <summary>
		/// Returns a list of CUSTOM type, paged by the provided parameters.
		/// </summary>		
        public virtual EntityList<SentenceValue> BulkLoad(EntityIdListDataRecord SentenceValueIds, Int64? StartIdx, Int64? EndIdx)
        {
            return BulkLoad(SentenceValueIds, StartIdx, EndIdx, null , false);
        }

        /// <summary>
		/// Returns a list of CUSTOM type, paged by the provided parameters.
		/// </summary>		
        public virtual EntityList<SentenceValue> BulkLoad(EntityIdListDataRecord SentenceValueIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields)
        {
            return BulkLoad(SentenceValueIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
		/// Returns a list of CUSTOM type, paged by the provided parameters.
		/// </summary>		
        public virtual EntityList<SentenceValue> BulkLoad(EntityIdListDataRecord SentenceValueIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<SentenceValue> result = new EntityList<SentenceValue>();
		    RepositoryParameterCollection repositoryParameterCollection = new RepositoryParameterCollection();
			repositoryParameterCollection.AddInParameter("SentenceValueIds", DbType.Object, GetDbValue(SentenceValueIds));
			if (SentenceValueIds == null) {
				repositoryParameterCollection.Last().Value = null;
			}
			repositoryParameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx == null ? (Int64?)1 : StartIdx)));
			repositoryParameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx == null ? (Int64?)Int64.MaxValue : EndIdx)));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result= GetCustomList(repositoryParameterCollection, "[dbo].[SentenceValueBulkLoad]", ignoreCaches, true);
			} else {
				result= GetCustomList(repositoryParameterCollection, "[dbo].[SentenceValueBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
        }
        #endregion


        #endregion

	}

	/// <summary>
	/// Represents a repository for database related operations on SentenceValue entity.	
	/// This class is designed so you will provide custom implementation for custom methods without
	/// affecting the original, base repository.
	/// </summary>	
	public class SentenceValueRepository : SentenceValueRepositoryGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="databaseName">The name of the database to use</param>
		public SentenceValueRepository(string databaseName): base(databaseName)
		{
			
		}	
	}	
    
    /// <summary>
    /// Represents Custom class: FindDuplicatesQueryResultSet
    /// </summary>
    public class FindDuplicatesQueryResultSetGenerated : BaseEntity4Search, IFillable
    {

        public virtual System.String Code{ get; set; }
        public virtual SentenceTypeEnum SentenceType{ get; set; }
        public virtual System.Int32 NumDuplicates{ get; set; }


            #region IFillable
            /// <summary>
            /// Initialize Custom entity from data reader
            /// </summary>
            /// <param name="dr">Data reader</param>
            public void Fill(IDataReader dr)
            {
                if(!dr.IsDBNull(dr.GetOrdinal("Code"))) this.Code = BaseEntity.GetString(dr, "Code");
                if(!dr.IsDBNull(dr.GetOrdinal("SentenceType"))) this.SentenceType = (SentenceTypeEnum)BaseEntity.GetInt32(dr, "SentenceType");
                if(!dr.IsDBNull(dr.GetOrdinal("NumDuplicates"))) this.NumDuplicates = BaseEntity.GetInt32(dr, "NumDuplicates");

            }
            #endregion
    }
    /// <summary>
    /// Represents the result set of the FindDuplicates query.
    /// </summary>	
    public class FindDuplicatesQueryResultSet : FindDuplicatesQueryResultSetGenerated
    {
    }

    /// <summary>
    /// Represents Custom class: GetSentenceValueDataForCacheQueryResultSet
    /// </summary>
    public class GetSentenceValueDataForCacheQueryResultSetGenerated : BaseEntity4Search, IFillable
    {

        public virtual System.Int64 Id{ get; set; }
        public virtual System.Int64 LanguageId{ get; set; }
        public virtual System.Int64 SentenceId{ get; set; }
        public virtual System.String Value{ get; set; }


            #region IFillable
            /// <summary>
            /// Initialize Custom entity from data reader
            /// </summary>
            /// <param name="dr">Data reader</param>
            public void Fill(IDataReader dr)
            {
                if(!dr.IsDBNull(dr.GetOrdinal("Id"))) this.Id = BaseEntity.GetInt64(dr, "Id");
                if(!dr.IsDBNull(dr.GetOrdinal("LanguageId"))) this.LanguageId = BaseEntity.GetInt64(dr, "LanguageId");
                if(!dr.IsDBNull(dr.GetOrdinal("SentenceId"))) this.SentenceId = BaseEntity.GetInt64(dr, "SentenceId");
                if(!dr.IsDBNull(dr.GetOrdinal("Value"))) this.Value = BaseEntity.GetString(dr, "Value");

            }
            #endregion
    }
    /// <summary>
    /// Represents the result set of the GetSentenceValueDataForCache query.
    /// </summary>	
    public class GetSentenceValueDataForCacheQueryResultSet : GetSentenceValueDataForCacheQueryResultSetGenerated
    {
    }

    /// <summary>
    /// Represents Custom class: GetValuesByApplicationQueryResultSet
    /// </summary>
    public class GetValuesByApplicationQueryResultSetGenerated : BaseEntity4Search, IFillable
    {

        public virtual System.String Code{ get; set; }
        public virtual SentenceTypeEnum SentenceType{ get; set; }
        public virtual System.String Value{ get; set; }
        public virtual System.String LanguageCode{ get; set; }


            #region IFillable
            /// <summary>
            /// Initialize Custom entity from data reader
            /// </summary>
            /// <param name="dr">Data reader</param>
            public void Fill(IDataReader dr)
            {
                if(!dr.IsDBNull(dr.GetOrdinal("Code"))) this.Code = BaseEntity.GetString(dr, "Code");
                if(!dr.IsDBNull(dr.GetOrdinal("SentenceType"))) this.SentenceType = (SentenceTypeEnum)BaseEntity.GetInt32(dr, "SentenceType");
                if(!dr.IsDBNull(dr.GetOrdinal("Value"))) this.Value = BaseEntity.GetString(dr, "Value");
                if(!dr.IsDBNull(dr.GetOrdinal("LanguageCode"))) this.LanguageCode = BaseEntity.GetString(dr, "LanguageCode");

            }
            #endregion
    }
    /// <summary>
    /// Represents the result set of the GetValuesByApplication query.
    /// </summary>	
    public class GetValuesByApplicationQueryResultSet : GetValuesByApplicationQueryResultSetGenerated
    {
    }
    
	/// <summary>
	/// Handles inserting multiple objects into the database at great speed
	/// </summary>
	public class SentenceValueInsertTable : InsertTable<SentenceValue>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SentenceValueInsertTable()
			:base()
		{

		}

		/// <summary>
		/// Constructor that populates a list 
		/// </summary>
		/// <param name="list"></param>
		public SentenceValueInsertTable(IEnumerable<SentenceValue> list)
			:base(list)
		{

		}
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord rec = new SqlDataRecord(
			
			new SqlMetaData("Value", SqlDbType.NVarChar, 4000),
			new SqlMetaData("CreatedFromImport", SqlDbType.Bit),
			new SqlMetaData("Language", SqlDbType.BigInt),
			new SqlMetaData("Sentence", SqlDbType.BigInt),
			new SqlMetaData("PersistOrder", SqlDbType.Int)
			);
			
			foreach(SentenceValue obj in this)
			{
				if(obj.Value != null) 
				{
					rec.SetString(0, obj.Value);
				} else {  
					rec.SetDBNull(0); 
				}
				rec.SetBoolean(1, obj.CreatedFromImport);
				if(obj.LanguageId != null)
				{
				rec.SetInt64(2, (long)obj.LanguageId);
				} else {
				rec.SetDBNull(2);
				}
				if(obj.SentenceId != null)
				{
				rec.SetInt64(3, (long)obj.SentenceId);
				} else {
				rec.SetDBNull(3);
				}
				rec.SetInt32(4, obj.PersistOrder);
				obj.PrepareDataRecord(rec);
				yield return rec;
			}
		}  	
	}
}
