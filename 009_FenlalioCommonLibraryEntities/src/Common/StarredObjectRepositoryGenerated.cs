using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using System.Collections;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	#region StarredObjectRepository
	/// <summary>
	/// This is the generated base class for <see cref="StarredObjectRepository"/>.
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class StarredObjectRepositoryGenerated : EntityRepository<StarredObject> 
	{

		public const string PROC_INSERT = "dbo.StarredObjectInsert";

		public const string PROC_UPDATE = "dbo.StarredObjectUpdate";

		public const string PROC_DELETE = "dbo.StarredObjectDelete";




		public StarredObjectRepositoryGenerated(string databaseName) : base(databaseName) { }

		protected override string InsertProc { get { return PROC_INSERT; } }

		protected override string UpdateProc { get { return PROC_UPDATE; } }

		protected override string DeleteProc { get { return PROC_DELETE; } }

		/// <summary>
		/// Creates a list of Foreign Keys
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> res = new List<string>();
			return res;
		}

		private void AddCommonParameters(DbCommand command, StarredObject entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "SourceClassName", DbType.String, GetDbValue(entity.SourceClassName));
			Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
			Database.AddInParameter(command, "Label", DbType.String, GetDbValue(entity.Label));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));


		}

		protected override void AddInsertParameters(DbCommand command, StarredObject entity)
		{
			AddCommonParameters(command, entity, 1);

		}

		protected override void AddUpdateParameters(DbCommand command, StarredObject entity)
		{
			AddCommonParameters(command, entity, 2);

		}

		protected override void AddDeleteParameters(DbCommand command, StarredObject entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));


		}

		/// <summary>
		/// Before Insert
		/// </summary>			
		protected override void OnBeforeInsert(StarredObject entity)
		{

		}

		/// <summary>
		/// Before Update
		/// </summary>			
		protected override void OnBeforeUpdate(StarredObject entity)
		{

		}


		protected override void InsertChildren(StarredObject entity)
		{

		}

		public override void UpdateChildrenReference(StarredObject entity)
		{
			base.UpdateChildrenReference(entity);

		}

		protected override void UpdateChildren(StarredObject entity)
		{

		}

		protected override void DeleteChildren(StarredObject entity)
		{

		}

		protected override InsertTable<StarredObject> CreateInsertTable()
		{
			return new StarredObjectInsertTable();
		}

		protected override UpdateTable<StarredObject> CreateUpdateTable()
		{
			return new StarredObjectUpdateTable();
		}

		/// <summary>
		/// This function is used to get the procedure name in a generic way via the base class.
		/// </summary>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[" + "StarredObjectBulkCUD" + "]";
		}
		public virtual EntityList<StarredObject> DeleteStarredObject(string ClassName, string Code, string CompanyCode, string UserCode)
        {
            return DeleteStarredObject(ClassName, Code, CompanyCode, UserCode, null, false);
        }
        public virtual EntityList<StarredObject> DeleteStarredObject(string ClassName, string Code, string CompanyCode, string UserCode, bool? GetAuditFields)
        {
            return DeleteStarredObject(ClassName, Code, CompanyCode, UserCode, GetAuditFields, false);
        }
        public virtual EntityList<StarredObject> DeleteStarredObject(string ClassName, string Code, string CompanyCode, string UserCode, bool? GetAuditFields, bool ignoreCaches)
        {
			var Out = new EntityList<StarredObject>();


			var paramsCollection = new RepositoryParameterCollection();
            paramsCollection.AddInParameter("ClassName", DbType.String, GetDbValue(ClassName));
            paramsCollection.AddInParameter("Code", DbType.String, GetDbValue(Code));
            paramsCollection.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            paramsCollection.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));

			Out = GetCustomList(paramsCollection, "[dbo].[StarredObjectDeleteStarredObject]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false, null);

			return Out;
        }

		public virtual PagedList<LastStarredObjectsQueryResultSet> LastStarredObjects(LastStarredObjectsQueryParameters args)
        {
            return LastStarredObjects(args, false);
        }
        public virtual PagedList<LastStarredObjectsQueryResultSet> LastStarredObjects(LastStarredObjectsQueryParameters args, bool ignoreCaches)
        {
			var Out = new PagedList<LastStarredObjectsQueryResultSet>();


			var paramsCollection = new RepositoryParameterCollection();
            paramsCollection.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx.HasValue ? args.StartIdx : 1), args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx.HasValue ? args.EndIdx : long.MaxValue), args.AddJokerCharToTextFields));

			Out = GetCustomList<LastStarredObjectsQueryResultSet>(paramsCollection, "[dbo].[StarredObjectLastStarredObjects]", ignoreCaches);

			return Out;
        }

		public virtual PagedList<StarredObjectSearchQueryResultSet> StarredObjectSearch(StarredObjectSearchQueryParameters args)
        {
            return StarredObjectSearch(args, false);
        }
        public virtual PagedList<StarredObjectSearchQueryResultSet> StarredObjectSearch(StarredObjectSearchQueryParameters args, bool ignoreCaches)
        {
			var Out = new PagedList<StarredObjectSearchQueryResultSet>();


			var paramsCollection = new RepositoryParameterCollection();
            paramsCollection.AddInParameter("ClassName", DbType.String, GetDbValue(args.ClassName, args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));

			Out = GetCustomList<StarredObjectSearchQueryResultSet>(paramsCollection, "[dbo].[StarredObjectStarredObjectSearch]", ignoreCaches);

			return Out;
        }

		public virtual GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet GetOpportunityStarredObjectByDossierUniqueIdentifier()
        {
            return GetOpportunityStarredObjectByDossierUniqueIdentifier(new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters(), false);
        }

		public virtual GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet GetOpportunityStarredObjectByDossierUniqueIdentifier(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters args)
        {
            return GetOpportunityStarredObjectByDossierUniqueIdentifier(args, false);
        }
        public virtual GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet GetOpportunityStarredObjectByDossierUniqueIdentifier(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters args, bool ignoreCaches)
        {
			var Out = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet();


			var paramsCollection = new RepositoryParameterCollection();
            paramsCollection.AddInParameter("DossierUniqueIdentifier", DbType.String, GetDbValue(args.DossierUniqueIdentifier, args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));

			Out = GetCustom<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet>(paramsCollection, "[dbo].[StarredObjectGetOpportunityStarredObjectByDossierUniqueIdentifier]", ignoreCaches);

			return Out;
        }

		public virtual GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet GetProcedureStarredObjectByDossierUniqueIdentifier()
        {
            return GetProcedureStarredObjectByDossierUniqueIdentifier(new GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters(), false);
        }

		public virtual GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet GetProcedureStarredObjectByDossierUniqueIdentifier(GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters args)
        {
            return GetProcedureStarredObjectByDossierUniqueIdentifier(args, false);
        }
        public virtual GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet GetProcedureStarredObjectByDossierUniqueIdentifier(GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters args, bool ignoreCaches)
        {
			var Out = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet();


			var paramsCollection = new RepositoryParameterCollection();
            paramsCollection.AddInParameter("DossierUniqueIdentifier", DbType.String, GetDbValue(args.DossierUniqueIdentifier, args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            paramsCollection.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));

			Out = GetCustom<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet>(paramsCollection, "[dbo].[StarredObjectGetProcedureStarredObjectByDossierUniqueIdentifier]", ignoreCaches);

			return Out;
        }
		public override StarredObject GetById(Int64 Id)
        {
			return GetById(Id, null, false);
        }

        public override StarredObject GetById(Int64 Id, bool? GetAuditFields)
        {
			return GetById(Id, GetAuditFields, false);
        }

        public override StarredObject GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
			var Out = new StarredObject();


			var paramsCollection = new RepositoryParameterCollection();
            paramsCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				Out = GetCustom(paramsCollection, "[dbo].[StarredObjectGetById]", ignoreCaches, true);
			} else {
				Out = GetCustom(paramsCollection, "[dbo].[StarredObjectGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return Out;
        }

		public virtual EntityList<StarredObject> GetAll()
        {
			return GetAll(null, false);
        }
        public virtual EntityList<StarredObject> GetAll(bool? GetAuditFields)
        {
			return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<StarredObject> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
			var Out = new EntityList<StarredObject>();

			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				Out = GetCustomList("[dbo].[StarredObjectGetAll]", ignoreCaches, true);
			} else {
				Out = GetCustomList("[dbo].[StarredObjectGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return Out;
        }

		public virtual EntityList<StarredObject> BulkLoad(EntityIdListDataRecord StarredObjectIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(StarredObjectIds, StartIdx, EndIdx, null, false);
        }
        public virtual EntityList<StarredObject> BulkLoad(EntityIdListDataRecord StarredObjectIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(StarredObjectIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        public virtual EntityList<StarredObject> BulkLoad(EntityIdListDataRecord StarredObjectIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
			var Out = new EntityList<StarredObject>();


			var paramsCollection = new RepositoryParameterCollection();
            paramsCollection.AddInParameter("StarredObjectIds", DbType.Object, GetDbValue(StarredObjectIds));
			if (StarredObjectIds == null) {
				paramsCollection.Last().Value = null;
			}
            paramsCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            paramsCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				Out = GetCustomList(paramsCollection, "[dbo].[StarredObjectBulkLoad]", ignoreCaches, true, null);
			} else {
				Out = GetCustomList(paramsCollection, "[dbo].[StarredObjectBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return Out;
        }
	}
	#endregion

	#region Input Entities

#region LastStarredObjectsQueryParameters

	
	public class LastStarredObjectsQueryParameters : BaseEntity4Search
	{
		public string CompanyCode { get; set; }
		public string UserCode { get; set; }

	}
	
#endregion
#region StarredObjectSearchQueryParameters

	
	public class StarredObjectSearchQueryParameters : BaseEntity4Search
	{
		public string ClassName { get; set; }
		public string CompanyCode { get; set; }
		public string UserCode { get; set; }

	}
	
#endregion
#region GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters

	
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters : BaseEntity4Search
	{
		public string DossierUniqueIdentifier { get; set; }
		public string CompanyCode { get; set; }
		public string UserCode { get; set; }

	}
	
#endregion
#region GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters

	
	public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters : BaseEntity4Search
	{
		public string DossierUniqueIdentifier { get; set; }
		public string CompanyCode { get; set; }
		public string UserCode { get; set; }

	}
	
#endregion

	#endregion

	#region Result Entities

#region LastStarredObjectsQueryResultSet


	/// <summary>
	/// This is the generated base class for <see cref="LastStarredObjectsQueryResultSet"/>.
	/// </summary>
	public class LastStarredObjectsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Attribute where type = nvarchar
		/// </summary>
		public virtual string ClassName { get; set; }

		public virtual string Id { get; set; }

		public virtual string Name { get; set; }


		public void Fill(IDataReader dr)
		{

			if (!dr.IsDBNull(dr.GetOrdinal("ClassName"))) ClassName = BaseEntity.GetString(dr, "ClassName");
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) Id = BaseEntity.GetString(dr, "Id");
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) Name = BaseEntity.GetString(dr, "Name");

		}

	}

	public class LastStarredObjectsQueryResultSet : LastStarredObjectsQueryResultSetGenerated
	{

	}
#endregion
#region StarredObjectSearchQueryResultSet


	/// <summary>
	/// This is the generated base class for <see cref="StarredObjectSearchQueryResultSet"/>.
	/// </summary>
	public class StarredObjectSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		/// <summary>
		/// Attribute where type = nvarchar
		/// </summary>
		public virtual string Code { get; set; }


		public void Fill(IDataReader dr)
		{

			if (!dr.IsDBNull(dr.GetOrdinal("Code"))) Code = BaseEntity.GetString(dr, "Code");

		}

	}

	public class StarredObjectSearchQueryResultSet : StarredObjectSearchQueryResultSetGenerated
	{

	}
#endregion
#region GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet


	/// <summary>
	/// This is the generated base class for <see cref="GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet"/>.
	/// </summary>
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual bool IsStarred { get; set; }


		public void Fill(IDataReader dr)
		{

			if (!dr.IsDBNull(dr.GetOrdinal("IsStarred"))) IsStarred = (dr.GetFieldType(dr.GetOrdinal("IsStarred")).Name.Equals("Int32")) ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsStarred"))) : dr.GetBoolean(dr.GetOrdinal("IsStarred"));

		}

	}

	public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetGenerated
	{

	}
#endregion
#region GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet


	/// <summary>
	/// This is the generated base class for <see cref="GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet"/>.
	/// </summary>
	public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual bool IsStarred { get; set; }


		public void Fill(IDataReader dr)
		{

			if (!dr.IsDBNull(dr.GetOrdinal("IsStarred"))) IsStarred = (dr.GetFieldType(dr.GetOrdinal("IsStarred")).Name.Equals("Int32")) ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsStarred"))) : dr.GetBoolean(dr.GetOrdinal("IsStarred"));

		}

	}

	public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet : GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetGenerated
	{

	}
#endregion
#endregion

	#region StarredObjectInsertTable
    public class StarredObjectInsertTable : InsertTable<StarredObject>, IEnumerable<SqlDataRecord>   
    {
        public StarredObjectInsertTable()
        {
        }
    
        public StarredObjectInsertTable(IEnumerable<StarredObject> list) : base(list)
        {
        }
    
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
			var rec = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("SourceClassName", System.Data.SqlDbType.NVarChar, 100),new Microsoft.SqlServer.Server.SqlMetaData("Code", System.Data.SqlDbType.NVarChar, 50),new Microsoft.SqlServer.Server.SqlMetaData("Label", System.Data.SqlDbType.NVarChar, 50),new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50),new Microsoft.SqlServer.Server.SqlMetaData("UserCode", System.Data.SqlDbType.NVarChar, 50),new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));

			foreach (var entity in this)
            {

				rec.SetString(0, entity.SourceClassName);
				rec.SetString(1, entity.Code);
				rec.SetString(2, entity.Label);
				if (entity.CompanyCode != null) { rec.SetString(3, entity.CompanyCode); } else { rec.SetDBNull(3); }
				if (entity.UserCode != null) { rec.SetString(4, entity.UserCode); } else { rec.SetDBNull(4); }
				rec.SetInt32(5, entity.PersistOrder);


				entity.PrepareDataRecord(rec);
				yield return rec;
            }
        }

    }
	#endregion
}
