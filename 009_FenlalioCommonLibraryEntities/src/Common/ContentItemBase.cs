#pragma warning disable 1591,0105
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using CodeMadeSimple.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Services.Contracts;
using System.Transactions;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	#region {repository}
	/// <summary>
	/// This is a generated class and cannot be modified.  Please place all custom logic in the non-generated class.
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ContentItemRepositoryGenerated : EntityRepository<ContentItem>
	{
		public const string PROC_INSERT = "dbo.ContentItemInsert";
		public const string PROC_UPDATE = "dbo.ContentItemUpdate";
		public const string PROC_DELETE = "dbo.ContentItemDelete";

		public ContentItemRepositoryGenerated(string databaseName)
			: base(databaseName)
		{
		}

		protected override string InsertProc => PROC_INSERT;

		protected override string UpdateProc => PROC_UPDATE;

		protected override string DeleteProc => PROC_DELETE;

		protected override bool ShouldIndexNIEData => true;
        
        
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var namesList = new List<string>() ;
            
             
          
            return namesList;
        }
        	
		private void AddCommonParameters(DbCommand command, ContentItem entity, int mode)
		{
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));


			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
			Database.AddInParameter(command, "HTMLCode", DbType.String, GetDbValue(entity.HTMLCode));
			Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, ContentItem entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, ContentItem entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, ContentItem entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(ContentItem entity)
		{
			//Uses the Null implementation
		}

		protected override void OnBeforeUpdate(ContentItem entity)
		{
			//Uses the Null implementation
		}

		protected override void InsertChildren(ContentItem entity)
		{
		}

		public override void UpdateChildrenReference(ContentItem entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(ContentItem entity)
		{
		}

		protected override void DeleteChildren(ContentItem entity)
		{
		}

		protected override void RefreshResources(ContentItem entity)
		{
			foreach (CultureInfo culture in entity.HTMLCode.Values.Keys)
				using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResources"))
				{
					Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("ContentItem"));
					Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HTMLCode"));
					Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(culture.Name));
					Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.HTMLCode.Values[culture]));
					Database.ExecuteNonQuery(command);
				}
		}

		/// <summary>
		///     Loads the localized resources for the given field
		/// </summary>
		public Dictionary<CultureInfo, string> LoadResources(ContentItem entity, string fieldName)
		{
			var resources = new Dictionary<CultureInfo, string>();
			const string query =
				"Select [ColumnLanguage], [ColumnValue] from [ContentItem_Resources] WITH(NOLOCK) where [InstanceId] = @Id and [ColumnName] = @Name";

			using (DbCommand command = Database.GetSqlStringCommand(query))
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
				Database.AddInParameter(command, "Name", DbType.String, GetDbValue(fieldName));

				using (IDataReader reader = Database.ExecuteReader(command))
				{
					if (reader.Read())
					{
						do
						{
							string language = BaseEntity.GetString(reader, "ColumnLanguage");
							string value = BaseEntity.GetString(reader, "ColumnValue");
							resources.Add(CultureInfo.GetCultureInfo(language), value);
						} while (reader.Read());

						reader.Close();
					}
				}
			}

			return resources;
		}
		#region ICUD


		protected override InsertTable<ContentItem> CreateInsertTable()
		{
			return new ContentItemInsertTable();
		}

		protected override UpdateTable<ContentItem> CreateUpdateTable()
		{
			return new ContentItemUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[ContentItemBulkCUD]";
		}
        #endregion

        #region GET
        		public virtual PagedList<ContentItemSearchQueryResultSet> ContentItemSearch()
		{
			return ContentItemSearch(null, false);
		}
        private ContentItemSearchOrderParamEnum? GetOrderParameterByLanguage(ContentItemSearchOrderParamEnum? orderParameter){

			if(orderParameter.HasValue && BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.GetLanguageCode() != null && BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase)){
				switch(orderParameter.Value){
					
						case ContentItemSearchOrderParamEnum.NameASC:

							return ContentItemSearchOrderParamEnum.Name_CZ_ASC;
						case ContentItemSearchOrderParamEnum.NameDESC:

							return ContentItemSearchOrderParamEnum.Name_CZ_DESC;
				}
			}

			return orderParameter;
		}
		public virtual PagedList<ContentItemSearchQueryResultSet> ContentItemSearch(ContentItemSearchQueryParameters args)
		{
			return ContentItemSearch(args, false);
		}
		public virtual PagedList<ContentItemSearchQueryResultSet> ContentItemSearch(ContentItemSearchQueryParameters args, bool ignoreCaches)
		{
			PagedList<ContentItemSearchQueryResultSet> contentItemSearchQueryResultSet;
			if(args == null)
			 args = new ContentItemSearchQueryParameters();
						RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();			
repositoryParameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
			repositoryParameters.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
			repositoryParameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
			repositoryParameters.AddInParameter("CreateDate", DbType.DateTime2,  GetDbValue(args.CreateDate, args.AddJokerCharToTextFields));
			repositoryParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx??1L, args.AddJokerCharToTextFields));
			repositoryParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx??long.MaxValue, args.AddJokerCharToTextFields));
			repositoryParameters.AddInParameter("OrderParam", DbType.Int32,  GetDbValue(GetOrderParameterByLanguage(args.OrderParam)));
			repositoryParameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
			if(args.AllWords2Search == null)
			 contentItemSearchQueryResultSet =  GetCustomList<ContentItemSearchQueryResultSet>(repositoryParameters, "[dbo].[ContentItemContentItemSearch_1]",  ignoreCaches);

			else
			 contentItemSearchQueryResultSet =  GetCustomList<ContentItemSearchQueryResultSet>(repositoryParameters, "[dbo].[ContentItemContentItemSearch_2]",  ignoreCaches);
			return contentItemSearchQueryResultSet;
										}
		public virtual ContentItem GetContentItemByCode(string ContentItemCode)
		{
			return GetContentItemByCode(ContentItemCode, null, false);
		}
		public virtual ContentItem GetContentItemByCode(string ContentItemCode, bool? GetAuditFields)
		{
			return GetContentItemByCode(ContentItemCode, GetAuditFields, false);
		}
		public virtual ContentItem GetContentItemByCode(string ContentItemCode, bool? GetAuditFields, bool ignoreCaches)
		{
			ContentItem contentItem;
						RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();			
repositoryParameters.AddInParameter("ContentItemCode", DbType.String, GetDbValue(ContentItemCode));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			 contentItem =  GetCustom(repositoryParameters, "[dbo].[ContentItemGetContentItemByCode]",  ignoreCaches, true);

			else
			 contentItem =  GetCustom(repositoryParameters, "[dbo].[ContentItemGetContentItemByCodeWithoutAuditFields]",  ignoreCaches, false);			return contentItem;
										}
		public override ContentItem GetById(long Id)
		{
			return GetById(Id, null, false);
		}
		public override ContentItem GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		public override ContentItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			ContentItem contentItem;
						RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();			
repositoryParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			 contentItem =  GetCustom(repositoryParameters, "[dbo].[ContentItemGetById]",  ignoreCaches, true);

			else
			 contentItem =  GetCustom(repositoryParameters, "[dbo].[ContentItemGetByIdWithoutAuditFields]",  ignoreCaches, false);			return contentItem;
										}
		public virtual EntityList<ContentItem> GetByIds(EntityIdListDataRecord ContentItemIds)
		{
			return GetByIds(ContentItemIds, null, false);
		}
		public virtual EntityList<ContentItem> GetByIds(EntityIdListDataRecord ContentItemIds, bool? GetAuditFields)
		{
			return GetByIds(ContentItemIds, GetAuditFields, false);
		}
		public virtual EntityList<ContentItem> GetByIds(EntityIdListDataRecord ContentItemIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<ContentItem> contentItemList;
						RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();			
repositoryParameters.AddInParameter("ContentItemIds", DbType.Object, GetDbValue(ContentItemIds));
			if(ContentItemIds == null)
			 repositoryParameters.Last().Value = null;

			if(GetAuditFields.HasValue && GetAuditFields.Value)
			 contentItemList =  GetCustomList(repositoryParameters, "[dbo].[ContentItemGetByIds]",  ignoreCaches, true);

			else
			 contentItemList =  GetCustomList(repositoryParameters, "[dbo].[ContentItemGetByIdsWithoutAuditFields]",  ignoreCaches, false);			return contentItemList;
										}
		public virtual PagedList<GetAllContentItemIdsQueryResultSet> GetAllContentItemIds()
		{
			return GetAllContentItemIds(null, null, false);
		}
		public virtual PagedList<GetAllContentItemIdsQueryResultSet> GetAllContentItemIds(long? StartIdx, long? EndIdx)
		{
			return GetAllContentItemIds(StartIdx, EndIdx, false);
		}
		public virtual PagedList<GetAllContentItemIdsQueryResultSet> GetAllContentItemIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			PagedList<GetAllContentItemIdsQueryResultSet> getAllContentItemIdsQueryResultSet;
						RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();			
repositoryParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx??1L));
			repositoryParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx??long.MaxValue));
			 getAllContentItemIdsQueryResultSet =  GetCustomList<GetAllContentItemIdsQueryResultSet>(repositoryParameters, "[dbo].[ContentItemGetAllContentItemIds]",  ignoreCaches);			return getAllContentItemIdsQueryResultSet;
										}
		public virtual EntityList<ContentItem> GetAll()
		{
			return GetAll(null, false);
		}
		public virtual EntityList<ContentItem> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<ContentItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<ContentItem> contentItemList;
				
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			 contentItemList =  GetCustomList("[dbo].[ContentItemGetAll]", ignoreCaches, true);

			else
			 contentItemList =  GetCustomList("[dbo].[ContentItemGetAllWithoutAuditFields]", ignoreCaches, false);			return contentItemList;
										}
		public virtual EntityList<ContentItem> BulkLoad(EntityIdListDataRecord ContentItemIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(ContentItemIds, StartIdx, EndIdx, null, false);
		}
		public virtual EntityList<ContentItem> BulkLoad(EntityIdListDataRecord ContentItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(ContentItemIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		public virtual EntityList<ContentItem> BulkLoad(EntityIdListDataRecord ContentItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<ContentItem> contentItemList;
						RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();			
repositoryParameters.AddInParameter("ContentItemIds", DbType.Object, GetDbValue(ContentItemIds));
			if(ContentItemIds == null)
			 repositoryParameters.Last().Value = null;

			repositoryParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx??1L));
			repositoryParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx??long.MaxValue));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			 contentItemList =  GetCustomList(repositoryParameters, "[dbo].[ContentItemBulkLoad]",  ignoreCaches, true);

			else
			 contentItemList =  GetCustomList(repositoryParameters, "[dbo].[ContentItemBulkLoadWithoutAuditFields]",  ignoreCaches, false);			return contentItemList;
										}
        #endregion
    }
	#endregion

	#region {repository-class}
	public class ContentItemRepository : ContentItemRepositoryGenerated
	{
		public ContentItemRepository(string databaseName)
			: base(databaseName)
		{
		}
	}
	#endregion

	#region {query-parameters}
	public class ContentItemSearchQueryParameters : BaseEntity4Search
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public string Code { get; set; }
		public DateTime? CreateDate { get; set; }
		public ContentItemSearchOrderParamEnum? OrderParam { get; set; }
		public string AllWords2Search { get; set; }
	}
	#endregion

	#region {custom-query-result}

	public class ContentItemSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{

		public virtual long Id
		{
			get;
			set;
		}
		public virtual string Name
		{
			get;
			set;
		}
		public virtual string Description
		{
			get;
			set;
		}
		public virtual string Code
		{
			get;
			set;
		}

		public virtual DateTime CreationDate
		{
			get;
			set;
		}


		public void Fill(IDataReader dr)
		{
			if(!dr.IsDBNull(dr.GetOrdinal("Id")))
				Id = GetInt64(dr, "Id");
			if(!dr.IsDBNull(dr.GetOrdinal("Name")))
				Name = GetString(dr, "Name");
			if(!dr.IsDBNull(dr.GetOrdinal("Description")))
				Description = GetString(dr, "Description");
			if(!dr.IsDBNull(dr.GetOrdinal("Code")))
				Code = GetString(dr, "Code");

			if(!dr.IsDBNull(dr.GetOrdinal("CreationDate")))
				CreationDate = GetDateTime(dr, "CreationDate");
		}
	}

	public class ContentItemSearchQueryResultSet : ContentItemSearchQueryResultSetGenerated
	{
	}

	#endregion




	#region {custom-query-result}

	public class GetAllContentItemIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{

		public virtual long Id
		{
			get;
			set;
		}


		public void Fill(IDataReader dr)
		{
			if(!dr.IsDBNull(dr.GetOrdinal("Id")))
				Id = GetInt64(dr, "Id");
		}
	}

	public class GetAllContentItemIdsQueryResultSet : GetAllContentItemIdsQueryResultSetGenerated
	{
	}

	#endregion




	#region {bulk-insert-data}
	public class ContentItemInsertTable : InsertTable<ContentItem>, IEnumerable<SqlDataRecord>
	{
		public ContentItemInsertTable(){}
		public ContentItemInsertTable(IEnumerable<ContentItem> list): base(list){}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord rec = new SqlDataRecord(
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("Description", SqlDbType.NVarChar, 200),
				new SqlMetaData("Code", SqlDbType.NVarChar, 50),
				new SqlMetaData("HTMLCode", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (ContentItem entity in this)
			{
				if (entity.Name != null)
					rec.SetString(0, entity.Name);
				else
					rec.SetDBNull(0);
				if (entity.Description != null)
					rec.SetString(1, entity.Description);
				else
					rec.SetDBNull(1);
				if (entity.Code != null)
					rec.SetString(2, entity.Code);
				else
					rec.SetDBNull(2);
				if (entity.HTMLCode as object != null && entity.HTMLCode.Value != null)
					rec.SetString(3, entity.HTMLCode);
				else
					rec.SetDBNull(3);
				if (entity.DefaultLanguage != null)
					rec.SetString(4, entity.DefaultLanguage);
				else
					rec.SetDBNull(4);
				rec.SetInt32(5, entity.PersistOrder);
				entity.PrepareDataRecord(rec);
				yield return rec;
			}
		}
	}
	#endregion
}
#pragma warning restore 1591,0105
