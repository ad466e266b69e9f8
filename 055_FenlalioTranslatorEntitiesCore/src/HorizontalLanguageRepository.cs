using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using BusinessTransactions = Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core
{
	#region Repository

	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class HorizontalLanguageRepositoryGenerated : EntityRepository<HorizontalLanguage>
	{
		public HorizontalLanguageRepositoryGenerated(string databaseName) : base(databaseName) { }

		#region Repository Constants

		public const string PROC_INSERT = "dbo.HorizontalLanguageInsert";
		public const string PROC_UPDATE = "dbo.HorizontalLanguageUpdate";
		public const string PROC_DELETE = "dbo.HorizontalLanguageDelete";

		#endregion

		#region repository overrides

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
		protected override bool ShouldIndexNIEData
		{
			get { return true; }
		}

		#endregion

		#region GetObjectsWhichHaveReferences2Me

		public override List<String> getObjectNamesWhichHaveReferences2me()
		{
			List<String> result = new List<String>();
			return result;
		}

		#endregion

		#region Insert, Update, Delete

		private void AddCommonParameters(DbCommand command, HorizontalLanguage entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, HorizontalLanguage entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, HorizontalLanguage entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, HorizontalLanguage entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		#endregion

		#region OnBeforeInsert, OnBeforeUpdate, 

		protected override void OnBeforeInsert(HorizontalLanguage entity)
		{
		}

		protected override void OnBeforeUpdate(HorizontalLanguage entity)
		{
		}
		#endregion

		#region InsertChildren, UpdateChildrenReference, UpdateChildren, DeleteChildren

		protected override void InsertChildren(HorizontalLanguage entity)
		{
			
		}

		public override void UpdateChildrenReference(HorizontalLanguage entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(HorizontalLanguage entity)
		{
		}

		protected override void DeleteChildren(HorizontalLanguage entity)
		{
			
		}
		#endregion

		#region Repository CreateInsertTable, CreateUpdateTable, GetStoredProcNamesForCrudOperation

		protected override InsertTable<HorizontalLanguage> CreateInsertTable()
		{
			return new HorizontalLanguageInsertTable();
		}

		protected override UpdateTable<HorizontalLanguage> CreateUpdateTable()
		{
			return new HorizontalLanguageUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[HorizontalLanguageBulkCUD]";
		}
		#endregion

		#region GetByCode

		public virtual HorizontalLanguage GetByCode
		(
			string Code
		)
		{
			return GetByCode(Code, null, false);
		}

		public virtual HorizontalLanguage GetByCode
		(
			string Code,
			Nullable<Boolean> GetAuditFields
		)
		{
			return GetByCode(Code, GetAuditFields, false);
		}

		public virtual HorizontalLanguage GetByCode
		(
			string Code,
			Nullable<Boolean> GetAuditFields,
			bool ignoreCaches
		)
		{
			HorizontalLanguage result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Code", DbType.String, GetDbValue(Code));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(parameters, "[dbo].[HorizontalLanguageGetByCode]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[HorizontalLanguageGetByCodeWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		#endregion

		#region HorizontalLanguageIndexedSearch

		public virtual PagedList<HorizontalLanguageIndexedSearchQueryResultSet> HorizontalLanguageIndexedSearch()
		{
			return HorizontalLanguageIndexedSearch((HorizontalLanguageIndexedSearchQueryParameters)null, false);
		}

		public virtual PagedList<HorizontalLanguageIndexedSearchQueryResultSet> HorizontalLanguageIndexedSearch
		(
			HorizontalLanguageIndexedSearchQueryParameters args
		)
		{
			return HorizontalLanguageIndexedSearch(args, false);
		}
		public virtual PagedList<HorizontalLanguageIndexedSearchQueryResultSet> HorizontalLanguageIndexedSearch
		(
			HorizontalLanguageIndexedSearchQueryParameters args,
			bool ignoreCaches
		)
		{
			PagedList<HorizontalLanguageIndexedSearchQueryResultSet> result;
			if (args == null) { args = new HorizontalLanguageIndexedSearchQueryParameters(); }
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
			parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(args.State, args.AddJokerCharToTextFields));
			parameters.AddInParameter("WithoutSentencesOnly", DbType.Boolean, GetDbValue(args.WithoutSentencesOnly, args.AddJokerCharToTextFields));
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? Int64.MaxValue, args.AddJokerCharToTextFields));
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
			if(args.AllWords2Search == null)
			{
				result = GetCustomList<HorizontalLanguageIndexedSearchQueryResultSet>(
				parameters, "[dbo].[HorizontalLanguageHorizontalLanguageIndexedSearch_1]", ignoreCaches);
			}
			else
			{
				result = GetCustomList<HorizontalLanguageIndexedSearchQueryResultSet>(
				parameters, "[dbo].[HorizontalLanguageHorizontalLanguageIndexedSearch_2]", ignoreCaches);
			}
			return result;
		}
		
		#endregion

		#region HorizontalLanguageSearch

		public virtual PagedList<HorizontalLanguageSearchQueryResultSet> HorizontalLanguageSearch()
		{
			return HorizontalLanguageSearch((HorizontalLanguageSearchQueryParameters)null, false);
		}

		public virtual PagedList<HorizontalLanguageSearchQueryResultSet> HorizontalLanguageSearch
		(
			HorizontalLanguageSearchQueryParameters args
		)
		{
			return HorizontalLanguageSearch(args, false);
		}
		public virtual PagedList<HorizontalLanguageSearchQueryResultSet> HorizontalLanguageSearch
		(
			HorizontalLanguageSearchQueryParameters args,
			bool ignoreCaches
		)
		{
			PagedList<HorizontalLanguageSearchQueryResultSet> result;
			if (args == null) { args = new HorizontalLanguageSearchQueryParameters(); }
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
			parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(args.State, args.AddJokerCharToTextFields));
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? Int64.MaxValue, args.AddJokerCharToTextFields));
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
			if(args.AllWords2Search == null)
			{
				result = GetCustomList<HorizontalLanguageSearchQueryResultSet>(
				parameters, "[dbo].[HorizontalLanguageHorizontalLanguageSearch_1]", ignoreCaches);
			}
			else
			{
				result = GetCustomList<HorizontalLanguageSearchQueryResultSet>(
				parameters, "[dbo].[HorizontalLanguageHorizontalLanguageSearch_2]", ignoreCaches);
			}
			return result;
		}
		
		#endregion

		#region GetById

		public override HorizontalLanguage GetById
		(
			Int64 Id
		)
		{
			return GetById(Id, null, false);
		}

		public override HorizontalLanguage GetById
		(
			Int64 Id,
			Nullable<Boolean> GetAuditFields
		)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override HorizontalLanguage GetById
		(
			Int64 Id,
			Nullable<Boolean> GetAuditFields,
			bool ignoreCaches
		)
		{
			HorizontalLanguage result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(parameters, "[dbo].[HorizontalLanguageGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[HorizontalLanguageGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		#endregion

		#region GetByIds

		public virtual EntityList<HorizontalLanguage> GetByIds
		(
			EntityIdListDataRecord HorizontalLanguageIds
		)
		{
			return GetByIds(HorizontalLanguageIds, null, false);
		}

		public virtual EntityList<HorizontalLanguage> GetByIds
		(
			EntityIdListDataRecord HorizontalLanguageIds,
			Nullable<Boolean> GetAuditFields
		)
		{
			return GetByIds(HorizontalLanguageIds, GetAuditFields, false);
		}
		public virtual EntityList<HorizontalLanguage> GetByIds
		(
			EntityIdListDataRecord HorizontalLanguageIds,
			Nullable<Boolean> GetAuditFields,
			bool ignoreCaches
		)
		{
			EntityList<HorizontalLanguage> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("HorizontalLanguageIds", DbType.Object, GetDbValue(HorizontalLanguageIds));
			if (HorizontalLanguageIds == null) { parameters.Last().Value = null; }
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[HorizontalLanguageGetByIds]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[HorizontalLanguageGetByIdsWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		#endregion

		#region GetAllHorizontalLanguageIds

		public virtual PagedList<GetAllHorizontalLanguageIdsQueryResultSet> GetAllHorizontalLanguageIds()
		{
			return GetAllHorizontalLanguageIds(null, null, false);
		}

		public virtual PagedList<GetAllHorizontalLanguageIdsQueryResultSet> GetAllHorizontalLanguageIds
		(
			Nullable<Int64> StartIdx,
			Nullable<Int64> EndIdx
		)
		{
			return GetAllHorizontalLanguageIds(StartIdx, EndIdx, false);
		}
		public virtual PagedList<GetAllHorizontalLanguageIdsQueryResultSet> GetAllHorizontalLanguageIds
		(
			Nullable<Int64> StartIdx,
			Nullable<Int64> EndIdx,
			bool ignoreCaches
		)
		{
			PagedList<GetAllHorizontalLanguageIdsQueryResultSet> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
			result = GetCustomList<GetAllHorizontalLanguageIdsQueryResultSet>(
				parameters, "[dbo].[HorizontalLanguageGetAllHorizontalLanguageIds]", ignoreCaches);
			return result;
		}

		#endregion

		#region HorizontalLanguage BulkUpdateActivationState

		public virtual EntityList<HorizontalLanguage> BulkUpdateActivationState
		(
			EntityIdListDataRecord HorizontalLanguageIds,
			BaseStateEnum ActivationState
		)
		{
			return BulkUpdateActivationState(HorizontalLanguageIds, ActivationState, null, false);
		}

		public virtual EntityList<HorizontalLanguage> BulkUpdateActivationState
		(
			EntityIdListDataRecord HorizontalLanguageIds,
			BaseStateEnum ActivationState,
			Nullable<Boolean> GetAuditFields
		)
		{
			return BulkUpdateActivationState(HorizontalLanguageIds, ActivationState, GetAuditFields, false);
		}

		public virtual EntityList<HorizontalLanguage> BulkUpdateActivationState
		(
			EntityIdListDataRecord HorizontalLanguageIds,
			BaseStateEnum ActivationState,
			Nullable<Boolean> GetAuditFields,
			bool ignoreCaches
		)
		{
			EntityList<HorizontalLanguage> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("HorizontalLanguageIds", DbType.Object, GetDbValue(HorizontalLanguageIds));
			if (HorizontalLanguageIds == null) { parameters.Last().Value = null; }
			parameters.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState));
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));
			result = GetCustomList(parameters, "[dbo].[HorizontalLanguageBulkUpdateActivationState]", ignoreCaches, (GetAuditFields.HasValue ? GetAuditFields.Value : false));
			return result;
		}
		
		#endregion

		#region GetAll

		public virtual EntityList<HorizontalLanguage> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<HorizontalLanguage> GetAll
		(
			Nullable<Boolean> GetAuditFields
		)
		{
			return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<HorizontalLanguage> GetAll
		(
			Nullable<Boolean> GetAuditFields,
			bool ignoreCaches
		)
		{
			EntityList<HorizontalLanguage> result;
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[HorizontalLanguageGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[HorizontalLanguageGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		#endregion

		#region HorizontalLanguage BulkLoad

		public virtual EntityList<HorizontalLanguage> BulkLoad
		(
			EntityIdListDataRecord HorizontalLanguageIds,
			Nullable<Int64> StartIdx,
			Nullable<Int64> EndIdx
		)
		{
			return BulkLoad(HorizontalLanguageIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<HorizontalLanguage> BulkLoad
		(
			EntityIdListDataRecord HorizontalLanguageIds,
			Nullable<Int64> StartIdx,
			Nullable<Int64> EndIdx,
			Nullable<Boolean> GetAuditFields
		)
		{
			return BulkLoad(HorizontalLanguageIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		public virtual EntityList<HorizontalLanguage> BulkLoad
		(
			EntityIdListDataRecord HorizontalLanguageIds,
			Nullable<Int64> StartIdx,
			Nullable<Int64> EndIdx,
			Nullable<Boolean> GetAuditFields,
			bool ignoreCaches
		)
		{
			EntityList<HorizontalLanguage> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("HorizontalLanguageIds", DbType.Object, GetDbValue(HorizontalLanguageIds));
			if (HorizontalLanguageIds == null) { parameters.Last().Value = null; }
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[HorizontalLanguageBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[HorizontalLanguageBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		#endregion

		#region OnAfterExecuteUpdateCustom

		protected override void OnAfterExecuteUpdateCustom(string procName, ref HorizontalLanguage entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
		}

		#endregion
	}
	#endregion

	#region HorizontalLanguageRepository

	public class HorizontalLanguageRepository : HorizontalLanguageRepositoryGenerated 
	{
		public HorizontalLanguageRepository(string databaseName) : base(databaseName) { }
	}

	#endregion
}
