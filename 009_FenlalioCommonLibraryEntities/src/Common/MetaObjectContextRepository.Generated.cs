using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Linq;
namespace Fenlalio.CommonLibrary.Entities.Common
{
	#region MetaObjectContextRepositoryGenerated

	/// <summary>
	/// The MetaObjectContextRepositoryGenerated provides all the basic data access needed for the MetaObjectContext.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MetaObjectContextRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<MetaObjectContext>
	{
		#region procedures
		public const string PROC_INSERT = "dbo.MetaObjectContextInsert";
		public const string PROC_UPDATE = "dbo.MetaObjectContextUpdate";
		public const string PROC_DELETE = "dbo.MetaObjectContextDelete";

		/// <summary>
		/// Constructor to call from Child repository.
		/// </summary>
		/// <param name="databaseName">Name of the database to use for normal operations.</param>
		public MetaObjectContextRepositoryGenerated(string databaseName)
			:base(databaseName)
		{
		}
		
		// insert
		/// <summary>
		/// Name of the stored procedure to use for insert.
		/// </summary>
		protected override string InsertProc 
		{
			get
			{
				return PROC_INSERT;
			}
		}
		
		// update
		/// <summary>
		/// Name of the stored procedure to use for update.
		/// </summary>
		protected override string UpdateProc 
		{
			get
			{
				return PROC_UPDATE;
			}
		}

		// delete
		/// <summary>
		/// Name of the stored procedure to use for delete.
		/// </summary>
		protected override string DeleteProc 
		{
			get
			{
				return PROC_DELETE;
			}
		}
		
		/// <summary>
        /// For performance sake, it should only be set to True, where needed.
        /// </summary>
        protected override bool ShouldIndexNIEData { get { return true; } }

		/// <summary>
		/// Specifies the related repositories and fields where this repo is referenced.
		/// This information is used to determine the cache invalidation order.
		/// </summary>
		public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me()
		{
			var retVal = new System.Collections.Generic.List<string>();			
			return retVal;
		}

		#endregion

		#region CRUD

		#region AddParameters
		private void AddCommonParameters(System.Data.Common.DbCommand command, MetaObjectContext entity, int mode)
		{
		    if (mode == 2)
		        Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
		    Database.AddInParameter(command, "CompanyCode", System.Data.DbType.String, GetDbValue(entity.CompanyCode));
		    Database.AddInParameter(command, "Name", System.Data.DbType.String, GetDbValue(entity.Name));
		    Database.AddInParameter(command, "ObjectClassName", System.Data.DbType.String, GetDbValue(entity.ObjectClassName));
		    Database.AddInParameter(command, "FieldName", System.Data.DbType.String, GetDbValue(entity.FieldName));
		    Database.AddInParameter(command, "MetaObjectContextOption", System.Data.DbType.Int32, GetDbValue(entity.MetaObjectContextOption));
		    Database.AddInParameter(command, "Deleted", System.Data.DbType.Boolean, GetDbValue(entity.Deleted));
		    Database.AddInParameter(command, "Value", System.Data.DbType.String, GetDbValue(entity.Value));
		    Database.AddInParameter(command, "ActivationState", System.Data.DbType.Int32, GetDbValue(entity.ActivationState));
		    Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(System.Data.Common.DbCommand command, MetaObjectContext entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		
		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, MetaObjectContext entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		
		protected override void AddDeleteParameters(System.Data.Common.DbCommand command, MetaObjectContext entity)
		{
			Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
		}
		#endregion

		#region Persist

		protected override void OnBeforeInsert(MetaObjectContext entity)
		{
		}
		
		protected override void OnBeforeUpdate(MetaObjectContext entity)
		{
		}
		
		protected override void InsertChildren(MetaObjectContext entity)
		{
			if(entity.PageIdentificationFilled)
				PageIdentificationGenerated.Repository.Save(entity.PageIdentification);
			if(entity.MetaUserAttributeFilled)
				MetaUserAttributeGenerated.Repository.Save(entity.MetaUserAttribute);
		}

		public override void UpdateChildrenReference(MetaObjectContext entity)
		{
			base.UpdateChildrenReference(entity);
			if(entity.PageIdentificationFilled)
			{
				foreach(var item in entity.PageIdentification)
					item.MetaObjectContextPageIdentificationId = entity.Id;
			}
			if(entity.MetaUserAttributeFilled)
			{
				foreach(var item in entity.MetaUserAttribute)
					item.MetaObjectContextMetaUserAttributeId = entity.Id;
			}
		}		
		
		protected override void UpdateChildren(MetaObjectContext entity)
		{
			if (entity.PageIdentificationFilled || entity.PageIdentificationRemovedIdsFilled)
                PageIdentificationGenerated.Repository.Save(entity.PageIdentification);
			if(entity.MetaUserAttributeFilled || entity.MetaUserAttributeRemovedIdsFilled)
                MetaUserAttributeGenerated.Repository.Save(entity.MetaUserAttribute);
		}

		protected override void DeleteChildren(MetaObjectContext entity)
		{
			//  Remove all child 'PageIdentification' objects
			if(entity != null && entity.PageIdentification!= null && entity.PageIdentification.Count > 0)
			{
			    entity.PageIdentification.Clear();
                PageIdentificationGenerated.Repository.Save(entity.PageIdentification);
			}
			//  Remove all child 'MetaUserAttribute' objects
			if(entity != null && entity.MetaUserAttribute!= null && entity.MetaUserAttribute.Count > 0)
			{
			    entity.MetaUserAttribute.Clear();
                MetaUserAttributeGenerated.Repository.Save(entity.MetaUserAttribute);
			}
		}

		#endregion

		#region Bulk CUD

		protected override InsertTable<MetaObjectContext> CreateInsertTable()
		{
			return new MetaObjectContextInsertTable();
		}

		protected override UpdateTable<MetaObjectContext> CreateUpdateTable()
		{
			return new MetaObjectContextUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[MetaObjectContextBulkCUD]";
		}

		#endregion

		#endregion
		
		#region class constructor
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetMetaObjectContextByCompanyCodeAndClassName@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// <para>Gets meta object context object for given object class.
		///  </para>
        /// </summary>
		public virtual PagedList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet> GetMetaObjectContextByCompanyCodeAndClassName(System.String CompanyCode, System.String ObjectClassName)
		{
			return GetMetaObjectContextByCompanyCodeAndClassName(CompanyCode, ObjectClassName, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetMetaObjectContextByCompanyCodeAndClassName@StoredProcedureSignatureSqlObjectConsistencyTest' but allows to set the 'ignoreCaches' flag for cache handling.
        /// </summary>
		/// <param name="ignoreCaches">If this flag is set to true the cache will be ignored.</param>
		public virtual PagedList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet> GetMetaObjectContextByCompanyCodeAndClassName(System.String CompanyCode, System.String ObjectClassName, System.Boolean ignoreCaches)
		{
			PagedList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet> retVal;
		    var parameters = new RepositoryParameterCollection();
		    parameters.AddInParameter("CompanyCode", System.Data.DbType.String, GetDbValue(CompanyCode));
		    parameters.AddInParameter("ObjectClassName", System.Data.DbType.String, GetDbValue(ObjectClassName));
		    retVal = GetCustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet>(parameters, "[dbo].[MetaObjectContextGetMetaObjectContextByCompanyCodeAndClassName]", ignoreCaches);
		    
			return retVal;
		}		
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextMetaObjectContextDelete@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		public virtual EntityList<MetaObjectContext> MetaObjectContextDelete(EntityIdListDataRecord IdsToDelete)
		{
			return MetaObjectContextDelete(IdsToDelete, null, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextMetaObjectContextDelete@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		/// <param name="GetAuditFields">This parameter controls the select of audit in the queried result columns.</param>
		public virtual EntityList<MetaObjectContext> MetaObjectContextDelete(EntityIdListDataRecord IdsToDelete, System.Nullable<System.Boolean> GetAuditFields)
		{
			return MetaObjectContextDelete(IdsToDelete, GetAuditFields, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextMetaObjectContextDelete@StoredProcedureSignatureSqlObjectConsistencyTest' but allows to set the 'ignoreCaches' flag for cache handling.
        /// </summary>
		/// <param name="GetAuditFields">This parameter controls the select of audit in the queried result columns.</param>
		/// <param name="ignoreCaches">If this flag is set to true the cache will be ignored.</param>
		public virtual EntityList<MetaObjectContext> MetaObjectContextDelete(EntityIdListDataRecord IdsToDelete, System.Nullable<System.Boolean> GetAuditFields, System.Boolean ignoreCaches)
		{
			EntityList<MetaObjectContext> retVal;
		    var parameters = new RepositoryParameterCollection();
		    parameters.AddInParameter("IdsToDelete", System.Data.DbType.Object, GetDbValue(IdsToDelete));
		    if (IdsToDelete == null)
		        parameters.Last().Value = null;
		    parameters.AddInParameter("AuditIsVisible", System.Data.DbType.Boolean, GetDbValue(true));
		    parameters.AddInParameter("VersionAuthor", System.Data.DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
		    parameters.AddInParameter("VersionCompanyCode", System.Data.DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
		    parameters.AddInParameter("VersionDate", System.Data.DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
		    parameters.AddInParameter("VersionSubstitute", System.Data.DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", System.Data.DbType.Int32, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
		    parameters.AddInParameter("VersionAppName", System.Data.DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
		    parameters.AddInParameter("VersionTransactionId", System.Data.DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));
		    retVal = GetCustomList(parameters, "[dbo].[MetaObjectContextMetaObjectContextDelete]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false, null);
		    
			return retVal;
		}		
		
		private MetaObjectContextSearchOrderParamEnum? GetOrderParameterByLanguage(MetaObjectContextSearchOrderParamEnum? orderParameter)
		{
			if (orderParameter.HasValue && BusinessTransaction.CurrentContext !=null && BusinessTransaction.CurrentContext.GetLanguageCode() != null)
			{
			    bool isCzech = BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", System.StringComparison.InvariantCultureIgnoreCase);
			    switch(orderParameter.Value)
			    {
			        case MetaObjectContextSearchOrderParamEnum.FieldNameASC:
				        return isCzech ? MetaObjectContextSearchOrderParamEnum.FieldName_CZ_ASC : MetaObjectContextSearchOrderParamEnum.FieldNameASC;
			        case MetaObjectContextSearchOrderParamEnum.FieldNameDESC:
				        return isCzech ? MetaObjectContextSearchOrderParamEnum.FieldName_CZ_DESC : MetaObjectContextSearchOrderParamEnum.FieldNameDESC;

			    }
			}

			return orderParameter;
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextMetaObjectContextSearch@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		/// <param name="args">A class which contains all the parameters required to execute the search query.</param>
		public virtual PagedList<MetaObjectContextSearchQueryResultSet> MetaObjectContextSearch(MetaObjectContextSearchQueryParameters args)
		{
			return MetaObjectContextSearch(args, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextMetaObjectContextSearch@StoredProcedureSignatureSqlObjectConsistencyTest' but allows to set the 'ignoreCaches' flag for cache handling.
        /// </summary>
		/// <param name="args">A class which contains all the parameters required to execute the search query.</param>
		/// <param name="ignoreCaches">If this flag is set to true the cache will be ignored.</param>
		public virtual PagedList<MetaObjectContextSearchQueryResultSet> MetaObjectContextSearch(MetaObjectContextSearchQueryParameters args, System.Boolean ignoreCaches)
		{
			PagedList<MetaObjectContextSearchQueryResultSet> retVal;
		    var parameters = new RepositoryParameterCollection();
		    parameters.AddInParameter("CompanyCode", System.Data.DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
		    parameters.AddInParameter("Name", System.Data.DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
		    parameters.AddInParameter("ObjectClassName", System.Data.DbType.String, GetDbValue(args.ObjectClassName, args.AddJokerCharToTextFields));
		    parameters.AddInParameter("FieldName", System.Data.DbType.String, GetDbValue(args.FieldName, args.AddJokerCharToTextFields));
		    parameters.AddInParameter("CreateDate", System.Data.DbType.DateTime2, GetDbValue(args.CreateDate, args.AddJokerCharToTextFields));
		    parameters.AddInParameter("State", System.Data.DbType.Int32, GetDbValue(args.State, args.AddJokerCharToTextFields));
		    parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
		    parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
		    parameters.AddInParameter("OrderParam", System.Data.DbType.Int32, GetDbValue(GetOrderParameterByLanguage(args.OrderParam)));
		    parameters.AddInParameter("AllWords2Search", System.Data.DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
			
			if (args.AllWords2Search == null)
			{
			    retVal = GetCustomList<MetaObjectContextSearchQueryResultSet>(parameters, "[dbo].[MetaObjectContextMetaObjectContextSearch_1]", ignoreCaches);
			}
			else
			{
			    retVal = GetCustomList<MetaObjectContextSearchQueryResultSet>(parameters, "[dbo].[MetaObjectContextMetaObjectContextSearch_2]", ignoreCaches);
			}
			return retVal;
		}		
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetAll@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
        public virtual EntityList<MetaObjectContext> GetAll()
        {
            return GetAll(null, false);
        }
        public virtual EntityList<MetaObjectContext> GetAll(System.Nullable<System.Boolean> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<MetaObjectContext> GetAll(System.Nullable<System.Boolean> GetAuditFields, System.Boolean ignoreCaches)
        {
            EntityList<MetaObjectContext> retVal;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                retVal = GetCustomList("[dbo].[MetaObjectContextGetAll]", ignoreCaches, true);
            else
                retVal = GetCustomList("[dbo].[MetaObjectContextGetAllWithoutAuditFields]", ignoreCaches, false);

            return retVal;
        }
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextBulkLoad@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		public virtual EntityList<MetaObjectContext> BulkLoad(EntityIdListDataRecord MetaObjectContextIds, System.Nullable<System.Int64> StartIdx, System.Nullable<System.Int64> EndIdx)
		{
			return BulkLoad(MetaObjectContextIds, StartIdx, EndIdx, null, false);
		}
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextBulkLoad@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		/// <param name="GetAuditFields">This parameter controls the select of audit in the queried result columns.</param>
		public virtual EntityList<MetaObjectContext> BulkLoad(EntityIdListDataRecord MetaObjectContextIds, System.Nullable<System.Int64> StartIdx, System.Nullable<System.Int64> EndIdx, System.Nullable<System.Boolean> GetAuditFields)
		{
			return BulkLoad(MetaObjectContextIds, StartIdx, EndIdx, GetAuditFields, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextBulkLoad@StoredProcedureSignatureSqlObjectConsistencyTest' but allows to set the 'ignoreCaches' flag for cache handling.
        /// </summary>
		/// <param name="GetAuditFields">This parameter controls the select of audit in the queried result columns.</param>
		/// <param name="ignoreCaches">If this flag is set to true the cache will be ignored.</param>
		public virtual EntityList<MetaObjectContext> BulkLoad(EntityIdListDataRecord MetaObjectContextIds, System.Nullable<System.Int64> StartIdx, System.Nullable<System.Int64> EndIdx, System.Nullable<System.Boolean> GetAuditFields, System.Boolean ignoreCaches)
		{
			EntityList<MetaObjectContext> retVal;
		    var parameters = new RepositoryParameterCollection();
		    parameters.AddInParameter("MetaObjectContextIds", System.Data.DbType.Object, GetDbValue(MetaObjectContextIds));
		    if (MetaObjectContextIds == null)
		        parameters.Last().Value = null;
		    parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
		    parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
		    if (GetAuditFields.HasValue && GetAuditFields.Value)
                retVal = GetCustomList(parameters, "[dbo].[MetaObjectContextBulkLoad]", ignoreCaches, true, null);
            else
                retVal = GetCustomList(parameters, "[dbo].[MetaObjectContextBulkLoadWithoutAuditFields]", ignoreCaches, false, null);

            return retVal;
		}

        #endregion

        #region Get
        public override MetaObjectContext GetById(System.Int64 Id)
        {
            return GetById(Id, null, false);
        }
        public override MetaObjectContext GetById(System.Int64 Id, System.Nullable<System.Boolean> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        public override MetaObjectContext GetById(System.Int64 Id, System.Nullable<System.Boolean> GetAuditFields, System.Boolean ignoreCaches)
        {
            MetaObjectContext retVal;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                retVal = GetCustom(parameters, "[dbo].[MetaObjectContextGetById]", ignoreCaches, true);
            else
				retVal = GetCustom(parameters, "[dbo].[MetaObjectContextGetByIdWithoutAuditFields]", ignoreCaches, false);
	
            return retVal;
        }
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetByIds@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		public virtual EntityList<MetaObjectContext> GetByIds(EntityIdListDataRecord MetaObjectContextIds)
		{
			return GetByIds(MetaObjectContextIds, null, false);
		}
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetByIds@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		/// <param name="GetAuditFields">This parameter controls the select of audit in the queried result columns.</param>
		public virtual EntityList<MetaObjectContext> GetByIds(EntityIdListDataRecord MetaObjectContextIds, System.Nullable<System.Boolean> GetAuditFields)
		{
			return GetByIds(MetaObjectContextIds, GetAuditFields, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetByIds@StoredProcedureSignatureSqlObjectConsistencyTest' but allows to set the 'ignoreCaches' flag for cache handling.
        /// </summary>
		/// <param name="GetAuditFields">This parameter controls the select of audit in the queried result columns.</param>
		/// <param name="ignoreCaches">If this flag is set to true the cache will be ignored.</param>
		public virtual EntityList<MetaObjectContext> GetByIds(EntityIdListDataRecord MetaObjectContextIds, System.Nullable<System.Boolean> GetAuditFields, System.Boolean ignoreCaches)
		{
			EntityList<MetaObjectContext> retVal;
		    var parameters = new RepositoryParameterCollection();
		    parameters.AddInParameter("MetaObjectContextIds", System.Data.DbType.Object, GetDbValue(MetaObjectContextIds));
		    if (MetaObjectContextIds == null)
		        parameters.Last().Value = null;
		    if (GetAuditFields.HasValue && GetAuditFields.Value)
                retVal = GetCustomList(parameters, "[dbo].[MetaObjectContextGetByIds]", ignoreCaches, true, null);
            else
                retVal = GetCustomList(parameters, "[dbo].[MetaObjectContextGetByIdsWithoutAuditFields]", ignoreCaches, false, null);

            return retVal;
		}
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetAllMetaObjectContextIds@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		public virtual PagedList<GetAllMetaObjectContextIdsQueryResultSet> GetAllMetaObjectContextIds()
		{
			return GetAllMetaObjectContextIds(null, null, false);
		}
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetAllMetaObjectContextIds@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		public virtual PagedList<GetAllMetaObjectContextIdsQueryResultSet> GetAllMetaObjectContextIds(System.Nullable<System.Int64> StartIdx, System.Nullable<System.Int64> EndIdx)
		{
			return GetAllMetaObjectContextIds(StartIdx, EndIdx, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextGetAllMetaObjectContextIds@StoredProcedureSignatureSqlObjectConsistencyTest' but allows to set the 'ignoreCaches' flag for cache handling.
        /// </summary>
		/// <param name="ignoreCaches">If this flag is set to true the cache will be ignored.</param>
		public virtual PagedList<GetAllMetaObjectContextIdsQueryResultSet> GetAllMetaObjectContextIds(System.Nullable<System.Int64> StartIdx, System.Nullable<System.Int64> EndIdx, System.Boolean ignoreCaches)
		{
			PagedList<GetAllMetaObjectContextIdsQueryResultSet> retVal;
		    var parameters = new RepositoryParameterCollection();
		    parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
		    parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
		    retVal = GetCustomList<GetAllMetaObjectContextIdsQueryResultSet>(parameters, "[dbo].[MetaObjectContextGetAllMetaObjectContextIds]", ignoreCaches);
		    
			return retVal;
		}
        /// <summary>
        /// Calls any query defined as 'MetaObjectContextBulkUpdateActivationState@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		public virtual EntityList<MetaObjectContext> BulkUpdateActivationState(EntityIdListDataRecord MetaObjectContextIds, BaseStateEnum ActivationState)
		{
			return BulkUpdateActivationState(MetaObjectContextIds, ActivationState, null, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextBulkUpdateActivationState@StoredProcedureSignatureSqlObjectConsistencyTest'.
        /// </summary>
		/// <param name="GetAuditFields">This parameter controls the select of audit in the queried result columns.</param>
		public virtual EntityList<MetaObjectContext> BulkUpdateActivationState(EntityIdListDataRecord MetaObjectContextIds, BaseStateEnum ActivationState, System.Nullable<System.Boolean> GetAuditFields)
		{
			return BulkUpdateActivationState(MetaObjectContextIds, ActivationState, GetAuditFields, false);
		}

        /// <summary>
        /// Calls any query defined as 'MetaObjectContextBulkUpdateActivationState@StoredProcedureSignatureSqlObjectConsistencyTest' but allows to set the 'ignoreCaches' flag for cache handling.
        /// </summary>
		/// <param name="GetAuditFields">This parameter controls the select of audit in the queried result columns.</param>
		/// <param name="ignoreCaches">If this flag is set to true the cache will be ignored.</param>
		public virtual EntityList<MetaObjectContext> BulkUpdateActivationState(EntityIdListDataRecord MetaObjectContextIds, BaseStateEnum ActivationState, System.Nullable<System.Boolean> GetAuditFields, System.Boolean ignoreCaches)
		{
			EntityList<MetaObjectContext> retVal;
		    var parameters = new RepositoryParameterCollection();
		    parameters.AddInParameter("MetaObjectContextIds", System.Data.DbType.Object, GetDbValue(MetaObjectContextIds));
		    if (MetaObjectContextIds == null)
		        parameters.Last().Value = null;
		    parameters.AddInParameter("ActivationState", System.Data.DbType.Int32, GetDbValue(ActivationState));
		    parameters.AddInParameter("AuditIsVisible", System.Data.DbType.Boolean, GetDbValue(true));
		    parameters.AddInParameter("VersionAuthor", System.Data.DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
		    parameters.AddInParameter("VersionCompanyCode", System.Data.DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
		    parameters.AddInParameter("VersionDate", System.Data.DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
		    parameters.AddInParameter("VersionSubstitute", System.Data.DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", System.Data.DbType.Int32, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
		    parameters.AddInParameter("VersionAppName", System.Data.DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
		    parameters.AddInParameter("VersionTransactionId", System.Data.DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));
		    retVal = GetCustomList(parameters, "[dbo].[MetaObjectContextBulkUpdateActivationState]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false, null);
		    
			return retVal;
		}		
		#endregion
		
		#region class extender
		protected override void OnAfterExecuteUpdateCustom(string procName, ref MetaObjectContext entity, System.Data.IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
		}
		#endregion
	}
	#endregion
}
