namespace Fenlalio.CommonLibrary.Entities.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;
    using System.Resources;
    using System.Linq;
    using System.Text;
    using System.Transactions;
    using System.Xml;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MessageTemplateRepositoryGenerated : EntityRepository<MessageTemplate>
    {
        
        public const string PROC_INSERT = "dbo.MessageTemplateInsert";
        
        public const string PROC_UPDATE = "dbo.MessageTemplateUpdate";
        
        public const string PROC_DELETE = "dbo.MessageTemplateDelete";
        
        public MessageTemplateRepositoryGenerated(string databaseName) : 
                base(databaseName)
        {
        }
        
        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }
        
        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }
        
        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }
        
        protected override bool ShouldIndexNIEData
        {
            get
            {
                return true;
            }
        }
        
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> l_result = new List<string>();
            return l_result;
        }
        
        private void AddCommonParameters(System.Data.Common.DbCommand command, MessageTemplate entity, int mode)
        {
            if ((mode == 2))
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue(entity.Name));
            this.Database.AddInParameter(command, "Description", DbType.String, this.GetDbValue(entity.Description));
            this.Database.AddInParameter(command, "Body", DbType.String, this.GetDbValue(entity.Body));
            this.Database.AddInParameter(command, "CompanyCode", DbType.String, this.GetDbValue(entity.CompanyCode));
            this.Database.AddInParameter(command, "Type", DbType.Int32, this.GetDbValue(entity.Type));
            this.Database.AddInParameter(command, "ActivationState", DbType.Int32, this.GetDbValue(entity.ActivationState));
            this.Database.AddInParameter(command, "DefaultLanguage", DbType.String, this.GetDbValue(entity.DefaultLanguage));
			this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }
        
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, MessageTemplate entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }
        
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, MessageTemplate entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }
        
        protected override void AddDeleteParameters(System.Data.Common.DbCommand command, MessageTemplate entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }
        
        protected override void OnBeforeInsert(MessageTemplate entity)
        {
        }
        
        protected override void OnBeforeUpdate(MessageTemplate entity)
        {
        }
        
        protected override void InsertChildren(MessageTemplate entity)
        {   
        }
        
        public override void UpdateChildrenReference(MessageTemplate entity)
        {
            base.UpdateChildrenReference(entity);
        }
        
        protected override void UpdateChildren(MessageTemplate entity)
        {   
        }
        
        protected override void DeleteChildren(MessageTemplate entity)
        {
        }
        
        protected override void RefreshResources(MessageTemplate entity)
        {
            foreach (CultureInfo l_ci in entity.Body.Values.Keys)
            {
                using (DbCommand l_command = this.Database.GetStoredProcCommand("usp_RefreshEntityResources"))
                {
                    this.Database.AddInParameter(l_command, "Entity", DbType.String, this.GetDbValue("MessageTemplate"));
                    this.Database.AddInParameter(l_command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
                    this.Database.AddInParameter(l_command, "Name", DbType.String, this.GetDbValue("Body"));
                    this.Database.AddInParameter(l_command, "Culture", DbType.String, this.GetDbValue(l_ci.Name));
                    this.Database.AddInParameter(l_command, "Value", DbType.String, this.GetDbValue(entity.Body.Values[l_ci]));
                    this.Database.ExecuteNonQuery(l_command);
                }
            }
        }
        
        public Dictionary<CultureInfo, string> LoadResources(MessageTemplate entity, string fieldName)
        {
            Dictionary<CultureInfo, string> l_res = new Dictionary<CultureInfo, string>();
            using (DbCommand l_command = this.Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [MessageTemplate_Resources] WITH(NOLOCK) where [InstanceId] = @Id and [ColumnName] = @Name"))
            {
    	        this.Database.AddInParameter(l_command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
    	        this.Database.AddInParameter(l_command, "Name", DbType.String, this.GetDbValue(fieldName));
    	        using (IDataReader l_dataReader = this.Database.ExecuteReader(l_command))
                {
                    if (l_dataReader.Read())
                    {
                        do
                        {
                            string l_ci = BaseEntity.GetString(l_dataReader, "ColumnLanguage");
                            string l_value = BaseEntity.GetString(l_dataReader, "ColumnValue");
                            l_res.Add(CultureInfo.GetCultureInfo(l_ci), l_value);
                        }
                        while (l_dataReader.Read());
                        l_dataReader.Close();
                    }
                }
            }
            return l_res;
        }
        
        protected override InsertTable<MessageTemplate> CreateInsertTable()
        {
            return new MessageTemplateInsertTable();
        }
        
        protected override UpdateTable<MessageTemplate> CreateUpdateTable()
        {
            return new MessageTemplateUpdateTable();
        }
        
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MessageTemplateBulkCUD]";
        }
        
        /// <summary>
        /// Due to indexes, in CZ lang, there must be indexable field with the chars in CZ collation (when setting default language to CZ)
        /// </summary>
        private MessageTemplateIndexedSearchOrderParamEnum? GetOrderParameterByLanguage(MessageTemplateIndexedSearchOrderParamEnum? orderParameter)
        {
if (orderParameter.HasValue && BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.GetLanguageCode() != null && BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
{
    switch (orderParameter.Value)
    {
        case MessageTemplateIndexedSearchOrderParamEnum.NameASC: 
            return MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_ASC;
        case MessageTemplateIndexedSearchOrderParamEnum.NameDESC: 
            return MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_DESC;
        default:
            return orderParameter;
    }
}

return orderParameter;
        }
        
        public virtual PagedList<MessageTemplateIndexedSearchQueryResultSet> MessageTemplateIndexedSearch(MessageTemplateIndexedSearchQueryParameters args)
        {
            return MessageTemplateIndexedSearch(args, false);
        }

        public virtual PagedList<MessageTemplateIndexedSearchQueryResultSet> MessageTemplateIndexedSearch(MessageTemplateIndexedSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<MessageTemplateIndexedSearchQueryResultSet> l_result;
            RepositoryParameterCollection l_parameters = new RepositoryParameterCollection();
            
            l_parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("OwnedOnly", DbType.Boolean, GetDbValue(args.OwnedOnly, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("Type", DbType.Int32, GetDbValue(args.Type, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("State", DbType.Int32, GetDbValue(args.State, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(GetOrderParameterByLanguage(args.OrderParam.HasValue ? args.OrderParam : MessageTemplateIndexedSearchOrderParamEnum.VersionDateDESC)));
            l_parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));


            if (args.AllWords2Search == null)
            {
            	l_result = GetCustomList<MessageTemplateIndexedSearchQueryResultSet>(l_parameters, "[dbo].[MessageTemplateMessageTemplateIndexedSearch_1]", ignoreCaches);
        	}
            else
            {
            	l_result = GetCustomList<MessageTemplateIndexedSearchQueryResultSet>(l_parameters, "[dbo].[MessageTemplateMessageTemplateIndexedSearch_2]", ignoreCaches);
        	}
        	
            return l_result;
        }
        
        /// <summary>
        /// Due to indexes, in CZ lang, there must be indexable field with the chars in CZ collation (when setting default language to CZ)
        /// </summary>
        private MessageTemplateSearchOrderParamEnum? GetOrderParameterByLanguage(MessageTemplateSearchOrderParamEnum? orderParameter)
        {
if (orderParameter.HasValue && BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.GetLanguageCode() != null && BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
{
    switch (orderParameter.Value)
    {
        case MessageTemplateSearchOrderParamEnum.NameASC: 
            return MessageTemplateSearchOrderParamEnum.Name_CZ_ASC;
        case MessageTemplateSearchOrderParamEnum.NameDESC: 
            return MessageTemplateSearchOrderParamEnum.Name_CZ_DESC;
        default:
            return orderParameter;
    }
}

return orderParameter;
        }
        
        public virtual PagedList<MessageTemplateSearchQueryResultSet> MessageTemplateSearch(MessageTemplateSearchQueryParameters args)
        {
            return MessageTemplateSearch(args, false);
        }

        public virtual PagedList<MessageTemplateSearchQueryResultSet> MessageTemplateSearch(MessageTemplateSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<MessageTemplateSearchQueryResultSet> l_result;
            RepositoryParameterCollection l_parameters = new RepositoryParameterCollection();
            
            l_parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("OwnedOnly", DbType.Boolean, GetDbValue(args.OwnedOnly, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("ExactPhrase2Search", DbType.String, GetDbValue(args.ExactPhrase2Search, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("OneOrMoreWords2Search", DbType.String, GetDbValue(args.OneOrMoreWords2Search, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("WordsToExclude2Search", DbType.String, GetDbValue(args.WordsToExclude2Search, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("Type", DbType.Int32, GetDbValue(args.Type, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
            l_parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(GetOrderParameterByLanguage(args.OrderParam.HasValue ? args.OrderParam : MessageTemplateSearchOrderParamEnum.VersionDateDESC)));


            l_result = GetCustomList<MessageTemplateSearchQueryResultSet>(l_parameters, "[dbo].[MessageTemplateMessageTemplateSearch]", ignoreCaches);
        	
            return l_result;
        }
        
        public override MessageTemplate GetById(long Id)
        {
            return GetById(Id, default(bool?), false);
        }

        public override MessageTemplate GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override MessageTemplate GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            MessageTemplate l_result;
            RepositoryParameterCollection l_parameters = new RepositoryParameterCollection();
            
            l_parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                l_result = GetCustom(l_parameters, "[dbo].[MessageTemplateGetById]", ignoreCaches, true);
            }
            else
            {
                l_result = GetCustom(l_parameters, "[dbo].[MessageTemplateGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
        
            return l_result;
        }
        
        public virtual EntityList<MessageTemplate> GetByIds(EntityIdListDataRecord MessageTemplateIds)
        {
            return GetByIds(MessageTemplateIds, default(bool?), false);
        }

        public virtual EntityList<MessageTemplate> GetByIds(EntityIdListDataRecord MessageTemplateIds, bool? GetAuditFields)
        {
            return GetByIds(MessageTemplateIds, GetAuditFields, false);
        }

        public virtual EntityList<MessageTemplate> GetByIds(EntityIdListDataRecord MessageTemplateIds, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageTemplate> l_result;
            RepositoryParameterCollection l_parameters = new RepositoryParameterCollection();
            
            l_parameters.AddInParameter("MessageTemplateIds", DbType.Object, GetDbValue(MessageTemplateIds));
            
            if (MessageTemplateIds == null)
            {
            	l_parameters.Last().Value = (object)System.DBNull.Value;
            }
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                l_result = GetCustomList(l_parameters, "[dbo].[MessageTemplateGetByIds]", ignoreCaches);
            }
            else
            {
                l_result = GetCustomList(l_parameters, "[dbo].[MessageTemplateGetByIdsWithoutAuditFields]", ignoreCaches, false);
            }
        
            return l_result;
        }
        

        public virtual PagedList<GetAllMessageTemplateIdsQueryResultSet> GetAllMessageTemplateIds()
        {
            return GetAllMessageTemplateIds(default(long?), default(long?), false);
        }

        public virtual PagedList<GetAllMessageTemplateIdsQueryResultSet> GetAllMessageTemplateIds(long? StartIdx, long? EndIdx)
        {
            return GetAllMessageTemplateIds(StartIdx, EndIdx, false);
        }

        public virtual PagedList<GetAllMessageTemplateIdsQueryResultSet> GetAllMessageTemplateIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
        {
            PagedList<GetAllMessageTemplateIdsQueryResultSet> l_result;
            RepositoryParameterCollection l_parameters = new RepositoryParameterCollection();
            
            l_parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            l_parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));


            l_result = GetCustomList<GetAllMessageTemplateIdsQueryResultSet>(l_parameters, "[dbo].[MessageTemplateGetAllMessageTemplateIds]", ignoreCaches);
        	
            return l_result;
        }
        
        public virtual EntityList<MessageTemplate> BulkUpdateActivationState(EntityIdListDataRecord MessageTemplateIds, BaseStateEnum ActivationState)
        {
            return BulkUpdateActivationState(MessageTemplateIds, ActivationState, default(bool?), false);
        }

        public virtual EntityList<MessageTemplate> BulkUpdateActivationState(EntityIdListDataRecord MessageTemplateIds, BaseStateEnum ActivationState, bool? GetAuditFields)
        {
            return BulkUpdateActivationState(MessageTemplateIds, ActivationState, GetAuditFields, false);
        }

        public virtual EntityList<MessageTemplate> BulkUpdateActivationState(EntityIdListDataRecord MessageTemplateIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageTemplate> l_result;
            RepositoryParameterCollection l_parameters = new RepositoryParameterCollection();
            
            l_parameters.AddInParameter("MessageTemplateIds", DbType.Object, GetDbValue(MessageTemplateIds));
            
            if (MessageTemplateIds == null)
            {
            	l_parameters.Last().Value = (object)System.DBNull.Value;
            }
            
            l_parameters.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState));
            l_parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true)); // visibibility of context actual changes
            l_parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            l_parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            l_parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            l_parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            l_parameters.AddInParameter("VersionSubstituteRole", DbType.Int32, GetDbValue(System.Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null)? (LoginUserRoleEnum?)null : (LoginUserRoleEnum?)BusinessTransaction.CurrentContext.LoginUserRole));
            l_parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            l_parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                l_result = GetCustomList(l_parameters, "[dbo].[MessageTemplateBulkUpdateActivationState]", ignoreCaches, true);
            }
            else
            {
                l_result = GetCustomList(l_parameters, "[dbo].[MessageTemplateBulkUpdateActivationState]", ignoreCaches, false);
            }
        
            return l_result;
        }
        public virtual EntityList<MessageTemplate> GetAll()
        {
            return GetAll(default(bool?), false);
        }

        public virtual EntityList<MessageTemplate> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<MessageTemplate> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageTemplate> l_result;
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                l_result = GetCustomList("[dbo].[MessageTemplateGetAll]", ignoreCaches, true);
            }
            else
            {
                l_result = GetCustomList("[dbo].[MessageTemplateGetAllWithoutAuditFields]", ignoreCaches, false);
            }
        
            return l_result;
        }
        
        public virtual EntityList<MessageTemplate> BulkLoad(EntityIdListDataRecord MessageTemplateIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(MessageTemplateIds, StartIdx, EndIdx, default(bool?), false);
        }

        public virtual EntityList<MessageTemplate> BulkLoad(EntityIdListDataRecord MessageTemplateIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(MessageTemplateIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<MessageTemplate> BulkLoad(EntityIdListDataRecord MessageTemplateIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageTemplate> l_result;
            RepositoryParameterCollection l_parameters = new RepositoryParameterCollection();
            
            l_parameters.AddInParameter("MessageTemplateIds", DbType.Object, GetDbValue(MessageTemplateIds));
            
            if (MessageTemplateIds == null)
            {
            	l_parameters.Last().Value = (object)System.DBNull.Value;
            }
            
            l_parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            l_parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                l_result = GetCustomList(l_parameters, "[dbo].[MessageTemplateBulkLoad]", ignoreCaches, true);
            }
            else
            {
                l_result = GetCustomList(l_parameters, "[dbo].[MessageTemplateBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
        
            return l_result;
        }
        
        protected override void OnAfterExecuteUpdateCustom(string procName, ref MessageTemplate entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {            
        }
    }
}
