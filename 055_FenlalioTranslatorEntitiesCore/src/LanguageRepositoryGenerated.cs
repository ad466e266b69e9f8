namespace Fenlalio.Translator.Entities.Core
{
    using System;
    using System.CodeDom.Compiler;

    using Entities;

    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.Translator.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Common;

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class LanguageRepositoryGenerated : EntityRepository<Language>
	{
		public LanguageRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		public const string PROC_INSERT = "dbo.LanguageInsert";
		public const string PROC_UPDATE = "dbo.LanguageUpdate";
		public const string PROC_DELETE = "dbo.LanguageDelete";

		protected override string InsertProc { get { return PROC_INSERT; } }

		protected override string UpdateProc { get { return PROC_UPDATE; } }

		protected override string DeleteProc { get { return PROC_DELETE; } }

		protected override bool ShouldIndexNIEData { get { return true; } }

		#region GetObjectNamesWhichHaveReferences2me

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			var lst = new List<string> ();
			return lst;
		}
		#endregion

		#region AddCommonParameters
		private void AddCommonParameters(DbCommand command, Language entity, int mode)
		{ // mode = 1 is insert, mode = 2 is update
			if (mode == 2)
			{ // only when update
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			Database.AddInParameter(command, "FallBackLanguage", DbType.Int64, GetDbValue(entity.FallBackLanguageId));
			Database.AddInParameter(command, "FlagImageHash", DbType.String, GetDbValue(entity.FlagImageHash));
			Database.AddInParameter(command, "IsHorizontal", DbType.Boolean, GetDbValue(entity.IsHorizontal));
			Database.AddInParameter(command, "ParentLanguage", DbType.Int64, GetDbValue(entity.ParentLanguageId));
			Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		#endregion

		#region AddInsertParameters
		protected override void AddInsertParameters(DbCommand command, Language entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		#endregion

		#region AddUpdateParameters
		protected override void AddUpdateParameters(DbCommand command, Language entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		#endregion

		#region AddDeleteParameters
		protected override void AddDeleteParameters(DbCommand command, Language entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		#endregion

		#region OnBeforeInsert
		protected override void OnBeforeInsert(Language entity)
		{
		}
		#endregion

		#region OnBeforeUpdate
		protected override void OnBeforeUpdate(Language entity)
		{
		}
		#endregion

		#region InsertChildren
		protected override void InsertChildren(Language entity)
		{
			#region Values
			if (entity.ValuesFilled) 
			{
				SentenceValueGenerated.Repository.Save(entity.Values);
			}
			#endregion
		}
		#endregion

		#region UpdateChildren
		public override void UpdateChildrenReference(Language entity)
		{
			base.UpdateChildrenReference(entity);

			#region Values
			if (entity.ValuesFilled) 
			{
				foreach (var TempValue in entity.Values)
				{
					TempValue.LanguageId = entity.Id;
				}
			}
			#endregion
		}
		protected override void UpdateChildren(Language entity)
		{
			#region Values
			if (entity.ValuesFilled || entity.ValuesRemovedIdsFilled) 
			{
				SentenceValueGenerated.Repository.Save(entity.Values);
			}
			#endregion
		}
		#endregion

		#region DeleteChildren
		protected override void DeleteChildren(Language entity)
        {
				#region Values
			if (entity != null && entity.Values != null && entity.Values.Count > 0)
            {
				entity.Values.Clear();
				SentenceValueGenerated.Repository.Save(entity.Values);
			}
			#endregion
        }
		#endregion

		#region CreateInsertTable
		protected override InsertTable<Language> CreateInsertTable()
		{
			return new LanguageInsertTable();
		}
		#endregion

		#region CreateUpdateTable
		protected override UpdateTable<Language> CreateUpdateTable()
		{
			return new LanguageUpdateTable();
		}
		#endregion

		#region GetCUDProcedureName
		protected override string GetCUDProcedureName()
		{
            return "[dbo].[LanguageBulkCUD]";
		}
		#endregion

		#region CountTranslations
		public virtual PagedList<CountTranslationsQueryResultSet> CountTranslations()
		{
				return CountTranslations(new CountTranslationsQueryParameters(), false);
		}
		public virtual PagedList<CountTranslationsQueryResultSet> CountTranslations(CountTranslationsQueryParameters args)
		{
				return CountTranslations(args, false);
		}
		public virtual PagedList<CountTranslationsQueryResultSet> CountTranslations(CountTranslationsQueryParameters args, bool ignoreCaches)
		{

			var PagedList_Return = new PagedList<CountTranslationsQueryResultSet>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Dummy", DbType.String, GetDbValue(args.Dummy, args.AddJokerCharToTextFields)); // will set null if no values in FilterStringListDataRecord, else will encode.

			PagedList_Return = GetCustomList<CountTranslationsQueryResultSet>(parameters, "[dbo].[LanguageCountTranslations]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

		#region DeleteLanguagesByParentLanguageIds
		public virtual EntityList<Language> DeleteLanguagesByParentLanguageIds(EntityIdListDataRecord Ids)
		{
				return DeleteLanguagesByParentLanguageIds(Ids, null, false);
		}
		public virtual EntityList<Language> DeleteLanguagesByParentLanguageIds(EntityIdListDataRecord Ids, bool? GetAuditFields)
		{
				return DeleteLanguagesByParentLanguageIds(Ids, GetAuditFields, false);
		}
		public virtual EntityList<Language> DeleteLanguagesByParentLanguageIds(EntityIdListDataRecord Ids, bool? GetAuditFields, bool ignoreCaches)
		{

			var EntityList_Return = new EntityList<Language>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Ids", DbType.Object, GetDbValue(Ids)); // will set null if no values in EntityIdListDataRecord, else will encode.
			if (Ids == null) parameters.Last().Value = null; // because GetDbValue operates on the last value passed to it

			EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageDeleteLanguagesByParentLanguageIds]", ignoreCaches, (GetAuditFields.HasValue ? GetAuditFields.Value : false), null);
			return EntityList_Return;
		}
		#endregion

		#region GetActiveLanguages
		public virtual PagedList<GetActiveLanguagesQueryResultSet> GetActiveLanguages()
		{
				return GetActiveLanguages(false);
		}
		public virtual PagedList<GetActiveLanguagesQueryResultSet> GetActiveLanguages(bool ignoreCaches)
		{


			var PagedList_Return = GetCustomList<GetActiveLanguagesQueryResultSet>("[dbo].[LanguageGetActiveLanguages]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

		#region GetAllActiveVerticalLanguages
		public virtual PagedList<GetAllActiveVerticalLanguagesQueryResultSet> GetAllActiveVerticalLanguages()
		{
				return GetAllActiveVerticalLanguages(false);
		}
		public virtual PagedList<GetAllActiveVerticalLanguagesQueryResultSet> GetAllActiveVerticalLanguages(bool ignoreCaches)
		{


			var PagedList_Return = GetCustomList<GetAllActiveVerticalLanguagesQueryResultSet>("[dbo].[LanguageGetAllActiveVerticalLanguages]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

		#region GetByCode
		public virtual Language GetByCode(string Code)
		{
				return GetByCode(Code, null, false);
		}
		public virtual Language GetByCode(string Code, bool? GetAuditFields)
		{
				return GetByCode(Code, GetAuditFields, false);
		}
		public virtual Language GetByCode(string Code, bool? GetAuditFields, bool ignoreCaches)
		{

			var Language_Return = default(Language);
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Code", DbType.String, GetDbValue(Code)); // will set null if no values in String, else will encode.

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    Language_Return = GetCustom(parameters, "[dbo].[LanguageGetByCode]", ignoreCaches, true);
			}
			else
			{
			    Language_Return = GetCustom(parameters, "[dbo].[LanguageGetByCodeWithoutAuditFields]", ignoreCaches, false);
			}
			return Language_Return;
		}
		#endregion

		#region GetVerticalCodesByLanguageIds
		public virtual PagedList<GetVerticalCodesByLanguageIdsQueryResultSet> GetVerticalCodesByLanguageIds(EntityIdListDataRecord IdList)
		{
				return GetVerticalCodesByLanguageIds(IdList, false);
		}
		public virtual PagedList<GetVerticalCodesByLanguageIdsQueryResultSet> GetVerticalCodesByLanguageIds(EntityIdListDataRecord IdList, bool ignoreCaches)
		{

			var PagedList_Return = new PagedList<GetVerticalCodesByLanguageIdsQueryResultSet>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("IdList", DbType.Object, GetDbValue(IdList)); // will set null if no values in EntityIdListDataRecord, else will encode.
			if (IdList == null) parameters.Last().Value = null; // because GetDbValue operates on the last value passed to it

			PagedList_Return = GetCustomList<GetVerticalCodesByLanguageIdsQueryResultSet>(parameters, "[dbo].[LanguageGetVerticalCodesByLanguageIds]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

		#region GetVerticalLanguageAndScopesByCode
		public virtual PagedList<GetVerticalLanguageAndScopesByCodeQueryResultSet> GetVerticalLanguageAndScopesByCode(string Code, bool? JustActive)
		{
				return GetVerticalLanguageAndScopesByCode(Code, JustActive, false);
		}
		public virtual PagedList<GetVerticalLanguageAndScopesByCodeQueryResultSet> GetVerticalLanguageAndScopesByCode(string Code, bool? JustActive, bool ignoreCaches)
		{

			var PagedList_Return = new PagedList<GetVerticalLanguageAndScopesByCodeQueryResultSet>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Code", DbType.String, GetDbValue(Code)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("JustActive", DbType.Boolean, GetDbValue(JustActive)); // will set null if no values in Boolean?, else will encode.

			PagedList_Return = GetCustomList<GetVerticalLanguageAndScopesByCodeQueryResultSet>(parameters, "[dbo].[LanguageGetVerticalLanguageAndScopesByCode]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

		#region GetVerticalLanguages
		public virtual PagedList<GetVerticalLanguagesQueryResultSet> GetVerticalLanguages()
		{
				return GetVerticalLanguages(null, null, false);
		}
		public virtual PagedList<GetVerticalLanguagesQueryResultSet> GetVerticalLanguages(BaseStateEnum? BaseState, string Code)
		{
				return GetVerticalLanguages(BaseState, Code, false);
		}
		public virtual PagedList<GetVerticalLanguagesQueryResultSet> GetVerticalLanguages(BaseStateEnum? BaseState, string Code, bool ignoreCaches)
		{

			var PagedList_Return = new PagedList<GetVerticalLanguagesQueryResultSet>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("BaseState", DbType.Int32, GetDbValue(BaseState)); // will set null if no values in BaseStateEnum?, else will encode.
			parameters.AddInParameter("Code", DbType.String, GetDbValue(Code)); // will set null if no values in String, else will encode.

			PagedList_Return = GetCustomList<GetVerticalLanguagesQueryResultSet>(parameters, "[dbo].[LanguageGetVerticalLanguages]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

		#region LanguageIndexedSearch
		public virtual PagedList<LanguageIndexedSearchQueryResultSet> LanguageIndexedSearch()
		{
				return LanguageIndexedSearch(new LanguageIndexedSearchQueryParameters(), false);
		}
		public virtual PagedList<LanguageIndexedSearchQueryResultSet> LanguageIndexedSearch(LanguageIndexedSearchQueryParameters args)
		{
				return LanguageIndexedSearch(args, false);
		}
		public virtual PagedList<LanguageIndexedSearchQueryResultSet> LanguageIndexedSearch(LanguageIndexedSearchQueryParameters args, bool ignoreCaches)
		{

			var PagedList_Return = new PagedList<LanguageIndexedSearchQueryResultSet>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(args.State, args.AddJokerCharToTextFields)); // will set null if no values in BaseStateEnum?, else will encode.
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((args.StartIdx.HasValue) ? args.StartIdx : 1), args.AddJokerCharToTextFields)); // will set null if no values in GenericFilterParameters?, else will encode.
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((args.EndIdx.HasValue) ? args.EndIdx : long.MaxValue), args.AddJokerCharToTextFields)); // will set null if no values in GenericFilterParameters?, else will encode.
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields)); // will set null if no values in IndexedSearchOrderParameters?, else will encode.
			parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false)); // will set null if no values in GenericFilterParameters?, else will encode.

            if (args.AllWords2Search == null)
            {
			    PagedList_Return = GetCustomList<LanguageIndexedSearchQueryResultSet>(parameters, "[dbo].[LanguageLanguageIndexedSearch_1]", ignoreCaches);
            }
			else if (args.AllWords2Search != null)
            {
			    PagedList_Return = GetCustomList<LanguageIndexedSearchQueryResultSet>(parameters, "[dbo].[LanguageLanguageIndexedSearch_2]", ignoreCaches);
            }
			return PagedList_Return;
		}
		#endregion

		#region LanguageSearch
		public virtual PagedList<LanguageSearchQueryResultSet> LanguageSearch()
		{
				return LanguageSearch(new LanguageSearchQueryParameters(), false);
		}
		public virtual PagedList<LanguageSearchQueryResultSet> LanguageSearch(LanguageSearchQueryParameters args)
		{
				return LanguageSearch(args, false);
		}
		public virtual PagedList<LanguageSearchQueryResultSet> LanguageSearch(LanguageSearchQueryParameters args, bool ignoreCaches)
		{

			var PagedList_Return = new PagedList<LanguageSearchQueryResultSet>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("ExactPhrase2Search", DbType.String, GetDbValue(args.ExactPhrase2Search, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("OneOrMoreWords2Search", DbType.String, GetDbValue(args.OneOrMoreWords2Search, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("WordsToExclude2Search", DbType.String, GetDbValue(args.WordsToExclude2Search, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(args.State, args.AddJokerCharToTextFields)); // will set null if no values in BaseStateEnum?, else will encode.
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((args.StartIdx.HasValue) ? args.StartIdx : 1), args.AddJokerCharToTextFields)); // will set null if no values in GenericFilterParameters?, else will encode.
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((args.EndIdx.HasValue) ? args.EndIdx : long.MaxValue), args.AddJokerCharToTextFields)); // will set null if no values in GenericFilterParameters?, else will encode.
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields)); // will set null if no values in LanguageSearchOrderParameters?, else will encode.

			PagedList_Return = GetCustomList<LanguageSearchQueryResultSet>(parameters, "[dbo].[LanguageLanguageSearch]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

		#region LanguageSearchQuery
		public virtual PagedList<LanguageSearchQueryQueryResultSet> LanguageSearchQuery()
		{
				return LanguageSearchQuery(new LanguageSearchQueryQueryParameters(), false);
		}
		public virtual PagedList<LanguageSearchQueryQueryResultSet> LanguageSearchQuery(LanguageSearchQueryQueryParameters args)
		{
				return LanguageSearchQuery(args, false);
		}
		public virtual PagedList<LanguageSearchQueryQueryResultSet> LanguageSearchQuery(LanguageSearchQueryQueryParameters args, bool ignoreCaches)
		{

			var PagedList_Return = new PagedList<LanguageSearchQueryQueryResultSet>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("QuickSearch", DbType.String, GetDbValue(args.QuickSearch, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((args.StartIdx.HasValue) ? args.StartIdx : 1), args.AddJokerCharToTextFields)); // will set null if no values in GenericFilterParameters?, else will encode.
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((args.EndIdx.HasValue) ? args.EndIdx : long.MaxValue), args.AddJokerCharToTextFields)); // will set null if no values in GenericFilterParameters?, else will encode.
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields)); // will set null if no values in LanguageSearchQueryOrderParameters?, else will encode.

			PagedList_Return = GetCustomList<LanguageSearchQueryQueryResultSet>(parameters, "[dbo].[LanguageLanguageSearchQuery]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

        #region GetById
		public override Language GetById(long Id)
		{
				return GetById(Id, null, false);
		}
		public override Language GetById(long Id, bool? GetAuditFields)
		{
				return GetById(Id, GetAuditFields, false);
		}
		public override Language GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{

			var Language_Return = default(Language);
			var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();

			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id)); // will set null if no values in Int64, else will encode.

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    Language_Return = GetCustom(parameters, "[dbo].[LanguageGetById]", ignoreCaches, true);
			}
			else
			{
			    Language_Return = GetCustom(parameters, "[dbo].[LanguageGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return Language_Return;
		}
		#endregion

		#region GetByIds
		public virtual EntityList<Language> GetByIds(EntityIdListDataRecord LanguageIds)
		{
				return GetByIds(LanguageIds, null, false);
		}
		public virtual EntityList<Language> GetByIds(EntityIdListDataRecord LanguageIds, bool? GetAuditFields)
		{
				return GetByIds(LanguageIds, GetAuditFields, false);
		}
		public virtual EntityList<Language> GetByIds(EntityIdListDataRecord LanguageIds, bool? GetAuditFields, bool ignoreCaches)
		{

			var EntityList_Return = default(EntityList<Language>);
			var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();

			parameters.AddInParameter("LanguageIds", DbType.Object, GetDbValue(LanguageIds)); // will set null if no values in EntityIdListDataRecord, else will encode.
			if (LanguageIds == null) parameters.Last().Value = null; // because GetDbValue operates on the last value passed to it

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageGetByIds]", ignoreCaches, true, null);
			}
			else
			{
			    EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageGetByIdsWithoutAuditFields]", ignoreCaches, false, null);
			}
			return EntityList_Return;
		}
		#endregion

		#region GetAllLanguageIds
		public virtual PagedList<GetAllLanguageIdsQueryResultSet> GetAllLanguageIds()
		{
				return GetAllLanguageIds(null, null, false);
		}
		public virtual PagedList<GetAllLanguageIdsQueryResultSet> GetAllLanguageIds(long? StartIdx, long? EndIdx)
		{
				return GetAllLanguageIds(StartIdx, EndIdx, false);
		}
		public virtual PagedList<GetAllLanguageIdsQueryResultSet> GetAllLanguageIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{

			var PagedList_Return = new PagedList<GetAllLanguageIdsQueryResultSet>();
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((StartIdx.HasValue) ? StartIdx : 1))); // will set null if no values in Int64?, else will encode.
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((EndIdx.HasValue) ? EndIdx : long.MaxValue))); // will set null if no values in Int64?, else will encode.

			PagedList_Return = GetCustomList<GetAllLanguageIdsQueryResultSet>(parameters, "[dbo].[LanguageGetAllLanguageIds]", ignoreCaches);
			return PagedList_Return;
		}
		#endregion

		#region BulkUpdateActivationState
		public virtual EntityList<Language> BulkUpdateActivationState(EntityIdListDataRecord LanguageIds, BaseStateEnum ActivationState)
		{
				return BulkUpdateActivationState(LanguageIds, ActivationState, null, false);
		}
		public virtual EntityList<Language> BulkUpdateActivationState(EntityIdListDataRecord LanguageIds, BaseStateEnum ActivationState, bool? GetAuditFields)
		{
				return BulkUpdateActivationState(LanguageIds, ActivationState, GetAuditFields, false);
		}
		public virtual EntityList<Language> BulkUpdateActivationState(EntityIdListDataRecord LanguageIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches)
		{

			var EntityList_Return = default(EntityList<Language>);
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("LanguageIds", DbType.Object, GetDbValue(LanguageIds)); // will set null if no values in EntityIdListDataRecord, else will encode.
			if (LanguageIds == null) parameters.Last().Value = null; // because GetDbValue operates on the last value passed to it
			parameters.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState)); // will set null if no values in BaseStateEnum, else will encode.
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true)); // will set null if no values in Boolean, else will encode.
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime)); // will set null if no values in DateTime?, else will encode.
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole)); // will set null if no values in LoginUserRoleEnum?, else will encode.
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName)); // will set null if no values in String, else will encode.
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId)); // will set null if no values in Guid, else will encode.

			EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageBulkUpdateActivationState]", ignoreCaches, (GetAuditFields.HasValue ? GetAuditFields.Value : false), null);
			return EntityList_Return;
		}
		#endregion

		#region GetByFallBackLanguage
		public virtual EntityList<Language> GetByFallBackLanguage(long FallBackLanguageId)
		{
				return GetByFallBackLanguage(FallBackLanguageId, null, false);
		}
		public virtual EntityList<Language> GetByFallBackLanguage(long FallBackLanguageId, bool? GetAuditFields)
		{
				return GetByFallBackLanguage(FallBackLanguageId, GetAuditFields, false);
		}
		public virtual EntityList<Language> GetByFallBackLanguage(long FallBackLanguageId, bool? GetAuditFields, bool ignoreCaches)
		{

			var EntityList_Return = default(EntityList<Language>);
			var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();

			parameters.AddInParameter("FallBackLanguageId", DbType.Int64, GetDbValue(FallBackLanguageId)); // will set null if no values in Int64, else will encode.

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageGetByFallBackLanguage]", ignoreCaches, true, null);
			}
			else
			{
			    EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageGetByFallBackLanguageWithoutAuditFields]", ignoreCaches, false, null);
			}
			return EntityList_Return;
		}
		#endregion

		#region GetByParentLanguage
		public virtual EntityList<Language> GetByParentLanguage(long ParentLanguageId)
		{
				return GetByParentLanguage(ParentLanguageId, null, false);
		}
		public virtual EntityList<Language> GetByParentLanguage(long ParentLanguageId, bool? GetAuditFields)
		{
				return GetByParentLanguage(ParentLanguageId, GetAuditFields, false);
		}
		public virtual EntityList<Language> GetByParentLanguage(long ParentLanguageId, bool? GetAuditFields, bool ignoreCaches)
		{

			var EntityList_Return = default(EntityList<Language>);
			var parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();

			parameters.AddInParameter("ParentLanguageId", DbType.Int64, GetDbValue(ParentLanguageId)); // will set null if no values in Int64, else will encode.

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageGetByParentLanguage]", ignoreCaches, true, null);
			}
			else
			{
			    EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageGetByParentLanguageWithoutAuditFields]", ignoreCaches, false, null);
			}
			return EntityList_Return;
		}
		#endregion

		#region GetAll
		public virtual EntityList<Language> GetAll()
		{
				return GetAll(null, false);
		}
		public virtual EntityList<Language> GetAll(bool? GetAuditFields)
		{
				return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<Language> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{

			var EntityList_Return = default(EntityList<Language>);


			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    EntityList_Return = GetCustomList("[dbo].[LanguageGetAll]", ignoreCaches, true);
			}
			else
			{
			    EntityList_Return = GetCustomList("[dbo].[LanguageGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return EntityList_Return;
		}
		#endregion
		#region BulkLoad
		public virtual EntityList<Language> BulkLoad(EntityIdListDataRecord LanguageIds, long? StartIdx, long? EndIdx)
		{
				return BulkLoad(LanguageIds, StartIdx, EndIdx, null, false);
		}
		public virtual EntityList<Language> BulkLoad(EntityIdListDataRecord LanguageIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
				return BulkLoad(LanguageIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		public virtual EntityList<Language> BulkLoad(EntityIdListDataRecord LanguageIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{

			var EntityList_Return = default(EntityList<Language>);
			var parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("LanguageIds", DbType.Object, GetDbValue(LanguageIds)); // will set null if no values in EntityIdListDataRecord, else will encode.
			if (LanguageIds == null) parameters.Last().Value = null; // because GetDbValue operates on the last value passed to it
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((StartIdx.HasValue) ? StartIdx : 1))); // will set null if no values in Int64?, else will encode.
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((EndIdx.HasValue) ? EndIdx : long.MaxValue))); // will set null if no values in Int64?, else will encode.

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
			    EntityList_Return = GetCustomList(parameters, "[dbo].[LanguageBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return EntityList_Return;
		}
		#endregion

		#region OnAfterExecuteUpdateCustom
		protected override void OnAfterExecuteUpdateCustom(string procName, ref Language entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
		}
		#endregion


	}
}
