using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class NIELogRepositoryGenerated : EntityRepository<NIELog>
    {
        /// <summary>
		/// Nome da Stored Procedure que realiza inserção.
		/// </summary>
		public const string PROC_INSERT = "dbo.NIELogInsert";

		/// <summary>
		/// Nome da Stored Procedure que realiza atualização.
		/// </summary>
		public const string PROC_UPDATE = "dbo.NIELogUpdate";

		/// <summary>
		/// Nome da Stored Procedure que realiza remoção.
		/// </summary>
		public const string PROC_DELETE = "dbo.NIELogDelete";

        /// <summary>
        /// Construtor de <see cref="NIELogRepository"/>.
        /// </summary>
        /// <param name="databaseName">Nome do banco de dados.</param>
        public NIELogRepositoryGenerated(string databaseName)
            : base(databaseName)
        {

        }

        /// <summary>
        /// Nome da procedure executada na inserção de entidades.
        /// </summary>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        /// <summary>
        /// Nome da procedure executada na atualização de entidades.
        /// </summary>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        /// <summary>
        /// Nome da procedure executada na remoção de entidades.
        /// </summary>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var list = new List<string>();
            return list;
        }
        		
		/// <summary>
		/// Adiciona os parâmetros comuns ao comando.
		/// </summary>
		/// <param name="entity">Entidade.</param>		
		private void AddCommonParameters(DbCommand command, NIELog entity, int mode)
		{
			if (mode == (int)BasePersistEntityMode.Update) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "NIEClassName", DbType.String, GetDbValue(entity.NIEClassName));
			Database.AddInParameter(command, "NIEId", DbType.Int64, GetDbValue(entity.NIEId));
			Database.AddInParameter(command, "NIEEntityUniqueCode", DbType.String, GetDbValue(entity.NIEEntityUniqueCode));
			Database.AddInParameter(command, "NIENickname", DbType.String, GetDbValue(entity.NIENickname));
			Database.AddInParameter(command, "NIEVersionNumber", DbType.Int32, GetDbValue(entity.NIEVersionNumber));
			Database.AddInParameter(command, "Action", DbType.Int32, GetDbValue(entity.Action));
			Database.AddInParameter(command, "ActionResult", DbType.Int32, GetDbValue(entity.ActionResult));
			Database.AddInParameter(command, "IndexState", DbType.Int32, GetDbValue(entity.IndexState));
			Database.AddInParameter(command, "TimeZoneCode", DbType.String, GetDbValue(entity.TimeZoneCode));
			Database.AddInParameter(command, "CultureCode", DbType.String, GetDbValue(entity.CultureCode));
			Database.AddInParameter(command, "IndexStartTime", DbType.DateTime2, GetDbValue(entity.IndexStartTime));
			Database.AddInParameter(command, "IndexEndTime", DbType.DateTime2, GetDbValue(entity.IndexEndTime));
			Database.AddInParameter(command, "IsRoot", DbType.Boolean, GetDbValue(entity.IsRoot));
			Database.AddInParameter(command, "IsVisibleToUser", DbType.Boolean, GetDbValue(entity.IsVisibleToUser));
			Database.AddInParameter(command, "ContentFilename", DbType.String, GetDbValue(entity.ContentFilename));
			Database.AddInParameter(command, "Updated", DbType.Boolean, GetDbValue(entity.Updated));
			Database.AddInParameter(command, "BTLog", DbType.Int64, GetDbValue(entity.BTLogId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));		
		}

        /// <summary>
        /// Atualiza um entidade na inserção.
        /// </summary>
        /// <param name="command">Comando.</param>
        /// <param name="entity">Entidade.</param>  
        protected override void AddInsertParameters(DbCommand command, NIELog entity)
        {
            AddCommonParameters(command, entity, (int) BasePersistEntityMode.Insert);			
        }

        /// <summary>
        /// Atualiza uma entidade na atualização.
        /// </summary>
        /// <param name="command">Comando.</param>
        /// <param name="entity">Entidade.</param>        
        protected override void AddUpdateParameters(DbCommand command, NIELog entity)
        {
            AddCommonParameters(command, entity, (int) BasePersistEntityMode.Update);
        }

        /// <summary>
        /// Atualiza uma entidade na remoção.
        /// </summary>
        /// <param name="command">Comando.</param>
        /// <param name="entity">Entidade.</param>        
        protected override void AddDeleteParameters(DbCommand command, NIELog entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));            
        }

        /// <summary>
        /// Realiza ações necessárias antes da inserção.
        /// </summary>
        /// <param name="entity">Entidade.</param>
        protected override void OnBeforeInsert(NIELog entity)
        {
                        
        }

        /// <summary>
        /// Realiza ações necessárias antes da atualização.
        /// </summary>
        /// <param name="entity">Entidade.</param>
        protected override void OnBeforeUpdate(NIELog entity)
        {
            
        }

        /// <summary>
        /// Insere os filhos na inserção.
        /// </summary>
        /// <param name="entity">Entidade.</param>
        protected override void InsertChildren(NIELog entity)
        {
            
        }

        /// <summary>
        /// Atualiza referências dos filhos.
        /// </summary>
        /// <param name="entity">Entidade.</param>
        public override void UpdateChildrenReference(NIELog entity)
        {            
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// Atualiza os filhos na atualização.
        /// </summary>
        /// <param name="entity">Entidade.</param>
        protected override void UpdateChildren(NIELog entity)
        {
            
        }

        /// <summary>
        /// Remove os filhos na remoção.
        /// </summary>
        /// <param name="entity">Entidade.</param>
        protected override void DeleteChildren(NIELog entity)
        {
            
        }

        protected override InsertTable<NIELog> CreateInsertTable()
        {
            return new NIELogInsertTable();
        }

        protected override UpdateTable<NIELog> CreateUpdateTable()
        {
            return new NIELogUpdateTable();
        }
        
		protected override string GetCUDProcedureName()
        {
			return "[dbo].[NIELogBulkCUD]";
        }
        
		/// <summary>
		/// Procura por por entidade NIELog pela coluna NIEId, permite paginação.
		/// </summary>
		/// <param name="NIEId"></param>
		/// <param name="NIEClassName"></param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> GetByNIEId(long NIEId, string NIEClassName)
		{
			return GetByNIEId(NIEId, NIEClassName, null, false);
		}

		/// <summary>
		/// Procura por por entidade NIELog pela coluna NIEId, permite paginação.
		/// </summary>
		/// <param name="NIEId"></param>
		/// <param name="NIEClassName"></param>
		/// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> GetByNIEId(long NIEId, string NIEClassName, bool? GetAuditFields)
		{
			return GetByNIEId(NIEId, NIEClassName, GetAuditFields, false);
		}

		/// <summary>
		/// Procura por por entidade NIELog pela coluna NIEId, permite paginação.
		/// </summary>
		/// <param name="NIEId"></param>
		/// <param name="NIEClassName"></param>
		/// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> GetByNIEId(long NIEId, string NIEClassName, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<NIELog> entityList;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            			
			parameters.AddInParameter("NIEId", DbType.Int64, GetDbValue(NIEId));			
			parameters.AddInParameter("NIEClassName", DbType.String, GetDbValue(NIEClassName));			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityList = GetCustomList(parameters, "[dbo].[NIELogGetByNIEId]", ignoreCaches, true);
			}
			else
			{
				entityList = GetCustomList(parameters, "[dbo].[NIELogGetByNIEIdWithoutAuditFields]", ignoreCaches, false);
			}
			return entityList;
		}

		/// <summary>
		/// Procura a primeira entidade NIELog em espera de indexação.
		/// </summary>
		/// <returns>Referência a entidade NIELog</returns>
		public virtual NIELog NIELogGetFirstIndexStateWaiting()
		{
			return NIELogGetFirstIndexStateWaiting(null, false);
		}

		/// <summary>
		/// Procura a primeira entidade NIELog em espera de indexação.
		/// </summary>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Referência a entidade NIELog</returns>
		public virtual NIELog NIELogGetFirstIndexStateWaiting(bool? GetAuditFields)
		{
			return NIELogGetFirstIndexStateWaiting(GetAuditFields, false);
		}

		/// <summary>
		/// Procura a primeira entidade NIELog em espera de indexação.
		/// </summary>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Referência a entidade NIELog</returns>
		public virtual NIELog NIELogGetFirstIndexStateWaiting(bool? GetAuditFields, bool ignoreCaches)
		{
			NIELog entity;
					 
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = GetCustom("[dbo].[NIELogNIELogGetFirstIndexStateWaiting]", ignoreCaches, true);
			}
			else
			{
				entity = GetCustom("[dbo].[NIELogNIELogGetFirstIndexStateWaitingWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}

		/// <summary>
		/// Procura por por entidade NIELogGlobalIndex pela coluna NIELogItemsToIndex, permite paginação.
		/// </summary>
		/// <param name="NumberOfLogs"></param>
		/// <returns>Referência a entidade NIELogGlobalIndex.</returns>
		public virtual CustomList<NIELogGlobalIndex> NIELogItemsToIndex(long NumberOfLogs)
		{
			return NIELogItemsToIndex(NumberOfLogs, false);
		}
		
		/// <summary>
		/// Procura por por entidade NIELogGlobalIndex pela coluna NIELogItemsToIndex, permite paginação.
		/// </summary>
		/// <param name="NumberOfLogs"></param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Referência a entidade NIELogGlobalIndex.</returns>
		public virtual CustomList<NIELogGlobalIndex> NIELogItemsToIndex(long NumberOfLogs, bool ignoreCaches)
		{
			CustomList<NIELogGlobalIndex> entity;
						
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();   
			parameters.AddInParameter("NumberOfLogs", DbType.Int64, GetDbValue(NumberOfLogs));
			 					
			entity = this.GetCustomList<NIELogGlobalIndex>(parameters,"[dbo].[NIELogNIELogItemsToIndex]", ignoreCaches);
			 		
			return entity;
		}

		/// <summary>
		/// [NIEC].
		/// </summary>
		/// <returns>Referência a entidade ObjectTypesFromNIELogQueryResultSet.</returns>
		public virtual PagedList<ObjectTypesFromNIELogQueryResultSet> ObjectTypesFromNIELog()
		{
			return ObjectTypesFromNIELog(false);
		}

		/// <summary>
		/// [NIEC].
		/// </summary>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Referência a entidade ObjectTypesFromNIELogQueryResultSet.</returns>
		public virtual PagedList<ObjectTypesFromNIELogQueryResultSet> ObjectTypesFromNIELog(bool ignoreCaches)
		{
			PagedList<ObjectTypesFromNIELogQueryResultSet> entity = this.GetCustomList<ObjectTypesFromNIELogQueryResultSet>("[dbo].[NIELogObjectTypesFromNIELog]", ignoreCaches);
			 		
			return entity;
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> RecoverNIELogs()
		{
			return RecoverNIELogs(null, false);
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> RecoverNIELogs(bool? GetAuditFields)
		{
			return RecoverNIELogs(GetAuditFields, false);
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> RecoverNIELogs(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<NIELog> entityList;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			/* Auditoria de escrita */			
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));            
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));            
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));            
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));            
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));            
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(BusinessTransaction.CurrentContext.LoginUserRole == null ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));            
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));            
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));						
			entityList = GetCustomList(parameters, "[dbo].[NIELogRecoverNIELogs]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			
			return entityList;
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="NieLogIds"></param>
		/// <param name="IndexStartTime"></param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> UpdateNieLogStateAndTime(LongIntPairDataRecord NieLogIds, DateTime IndexStartTime)
		{
			return UpdateNieLogStateAndTime(NieLogIds, IndexStartTime, null, false);
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="NieLogIds"></param>
		/// <param name="IndexStartTime"></param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> UpdateNieLogStateAndTime(LongIntPairDataRecord NieLogIds, DateTime IndexStartTime, bool? GetAuditFields)
		{
			return UpdateNieLogStateAndTime(NieLogIds, IndexStartTime, GetAuditFields, false);
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="NieLogIds"></param>
		/// <param name="IndexStartTime"></param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> UpdateNieLogStateAndTime(LongIntPairDataRecord NieLogIds, DateTime IndexStartTime, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<NIELog> entityList;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("NieLogIds", DbType.Object, GetDbValue(NieLogIds));
			//clear parameter value if app passes a null parameter
			if (NieLogIds == null) parameters.Last().Value = null;
            			
			parameters.AddInParameter("IndexStartTime", DbType.DateTime2, GetDbValue(IndexStartTime));			
			/* Auditoria de escrita */			
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));            
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));            
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));            
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));            
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));            
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(BusinessTransaction.CurrentContext.LoginUserRole == null ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));            
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));            
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));						
			entityList = GetCustomList(parameters, "[dbo].[NIELogUpdateNieLogStateAndTime]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			
			return entityList;
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="Id"></param>
		/// <returns>Referência a entidade NIELog.</returns>
		public override NIELog GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="Id"></param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Referência a entidade NIELog.</returns>
		public override NIELog GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="Id"></param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Referência a entidade NIELog.</returns>
		public override NIELog GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			NIELog entity;
						
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();   
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));			 					
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = GetCustom(parameters, "[dbo].[NIELogGetById]", ignoreCaches, true);
			}
			else
			{
				entity = GetCustom(parameters, "[dbo].[NIELogGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			 		
			return entity;
		}

		/// <summary>
		/// [YIQ-EC]
		/// </summary>
		/// <param name="BTLogId">Id da transação de negócio do IQ.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> ByBTLogRelatedNIEs(long BTLogId)
		{
			return ByBTLogRelatedNIEs(BTLogId, null, false);
		}

		/// <summary>
		/// [YIQ-EC]
		/// </summary>
		/// <param name="BTLogId">Id da transação de negócio do IQ.</param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> ByBTLogRelatedNIEs(long BTLogId, bool? GetAuditFields)
		{
			return ByBTLogRelatedNIEs(BTLogId, GetAuditFields, false);
		}

		/// <summary>
		/// [YIQ-EC]
		/// </summary>
		/// <param name="BTLogId">Id da transação de negócio do IQ.</param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> ByBTLogRelatedNIEs(long BTLogId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<NIELog> entityList;
						
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();   
			parameters.AddInParameter("BTLogId", DbType.Int64, GetDbValue(BTLogId));			 					
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityList = GetCustomList(parameters, "[dbo].[NIELogByBTLogRelatedNIEs]", ignoreCaches, true);
			}
			else
			{
				entityList = GetCustomList(parameters, "[dbo].[NIELogByBTLogRelatedNIEsWithoutAuditFields]", ignoreCaches, false);
			}
			 		
			return entityList;
		}

		/// <summary>
		/// Procura por por entidade NIELog, permite paginação.
		/// </summary>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// Procura por por entidade NIELog, permite paginação.
		/// </summary>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Procura por por entidade NIELog, permite paginação.
		/// </summary>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{		         
			EntityList<NIELog> entityList;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityList = GetCustomList("[dbo].[NIELogGetAll]", ignoreCaches, true);
			}
			else
			{
				entityList = GetCustomList("[dbo].[NIELogGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return entityList;
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="ContentFilename"></param>
		/// <param name="StartDate"></param>
		/// <param name="EndDate"></param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> Export(string ContentFilename, DateTime StartDate, DateTime EndDate)
		{
			return Export(ContentFilename, StartDate, EndDate, null, false);
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="ContentFilename"></param>
		/// <param name="StartDate"></param>
		/// <param name="EndDate"></param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields)
		{
			return Export(ContentFilename, StartDate, EndDate, GetAuditFields, false);
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		/// <param name="ContentFilename"></param>
		/// <param name="StartDate"></param>
		/// <param name="EndDate"></param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<NIELog> entityList;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			parameters.AddInParameter("ContentFilename", DbType.String, GetDbValue(ContentFilename));			
			parameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate));			
			parameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate));						
			entityList = GetCustomList(parameters, "[dbo].[NIELogExport]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			
			return entityList;
		}

		/// <summary>
		/// Carrega todas as  para determinada lista de NIELog.
		/// </summary>
		/// <param name="NIELogIds">Coleções de Ids de NIELog.</param>
		/// <param name="StartIdx">Índice que representa o início da lista de Ids.</param>
		/// <param name="EndIdx">Índice que representa o fim da lista de Ids.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> BulkLoad(EntityIdListDataRecord NIELogIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(NIELogIds, StartIdx, EndIdx, null, false);
		}

		/// <summary>
		/// Carrega todas as  para determinada lista de NIELog.
		/// </summary>
		/// <param name="NIELogIds">Coleções de Ids de NIELog.</param>
		/// <param name="StartIdx">Índice que representa o início da lista de Ids.</param>
		/// <param name="EndIdx">Índice que representa o fim da lista de Ids.</param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> BulkLoad(EntityIdListDataRecord NIELogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(NIELogIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Carrega todas as  para determinada lista de NIELog.
		/// </summary>
		/// <param name="NIELogIds">Coleções de Ids de NIELog.</param>
		/// <param name="StartIdx">Índice que representa o início da lista de Ids.</param>
		/// <param name="EndIdx">Índice que representa o fim da lista de Ids.</param>
        /// <param name="GetAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
		/// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
		/// <returns>Lista de entidades NIELog.</returns>
		public virtual EntityList<NIELog> BulkLoad(EntityIdListDataRecord NIELogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<NIELog> entityList;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("NIELogIds", DbType.Object, GetDbValue(NIELogIds));
			//clear parameter value if app passes a null parameter
			if (NIELogIds == null) parameters.Last().Value = null;
            			
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));			
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));						
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityList = GetCustomList(parameters, "[dbo].[NIELogBulkLoad]", ignoreCaches, true);
			}
			else
			{
				entityList = GetCustomList(parameters, "[dbo].[NIELogBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return entityList;
		}

        /// <summary>
        /// Ações executas após executar uma procedure customizada de atualização.
        /// </summary>
        /// <param name="procName">Nome da procedure.</param>
        /// <param name="entity">Entidade.</param>
        /// <param name="dr">Leitor de dados.</param>
        /// <param name="ignoreCaches">Identifica se deve consultar os caches.</param>
        /// <param name="getAuditFields">Carrega campos informados em "Set(value)ByWho" e "Set(value)Date".</param>
        protected override void OnAfterExecuteUpdateCustom(string procName, ref NIELog entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
        }
	}
}
