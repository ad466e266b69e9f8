using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Exceptions;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Classe base para repositorios de Entidades.
    /// </summary>
    /// <typeparam name="T">Tipo de Entidades que este repositorio ira gerir.</typeparam>
    public abstract partial class EntityRepository<T> : Repository<T>, IEntityRepository, ICacheItemRefreshAction where T : BaseEntity, new()
    {
        #region Constants

        /// <summary>
        /// Modes a repository passes to its common parameters: which save procedure runs.
        /// </summary>
        public const int INSERT = 1;
        public const int UPDATE = 2;

        private const string INSERT_WITHOUT_RESULT_SET_EXCEPTION = "The entity's of type \"{0}\" Insert Procedure didn´t return any ResultSet.";
        private const string UPDATE_WITHOUT_RESULT_SET_EXCEPTION = "The entity's of type \"{0}\" Update Procedure didn´t return any ResultSet.";
        private static readonly string TYPE_FULL_NAME = typeof(T).FullName;
        /// <summary>
        /// With _useCache false the manager is null, so every member that touches _cacheManager
        /// assumes caching was turned on.
        /// </summary>
        private static readonly ICacheManager _cacheManager = _useCache ? CacheFactory.GetCacheManager() : null;

        #endregion Constants

        #region Events

        /// <summary>
        /// Ocorre quando há algum evento de Criação, atualização ou exclusão de Entidade nesse repositório.
        /// </summary>
        private RepositoryEventHandler<T> _entityCRUDOperation;

        /// <summary>
        /// Ocorre quando uma entidade é inserido no contexto de persistência.
        /// </summary>
        private RepositoryEventHandler<T> _entityInserted;

        /// <summary>
        /// Ocorre quando uma entidade é atualizada no contexto de persistência.
        /// </summary>
        private RepositoryEventHandler<T> _entityUpdated;

        /// <summary>
        /// Ocorre quando uma entidade é removida do contexto de persistência.
        /// </summary>
        private RepositoryEventHandler<T> _entityDeleted;

        /// <summary>
        /// Ocorre quando há algum evento de Criação, atualização ou exclusão de Entidade nesse repositório.
        /// </summary>
        public event RepositoryEventHandler<T> CRUDOperation
        {
            add { this._entityCRUDOperation += value; }
            remove { this._entityCRUDOperation -= value; }
        }

        /// <summary>
        /// Ocorre quando uma entidade é inserida no contexto de persistência.
        /// </summary>
        /// <remarks>
        /// O evento ocorre com a entidade perdendo suas referências as alterações aplicadas pelo PersistenceManagerImplementation neste contexto, 
        /// caso existam, ou seja, não se pode esperar que a entidade como ela estiver ao final da ação do PersistenceManagerImplementation seja recebida aqui
        /// caso serem nela nada atualizado, mesmo se o mesmo tem informações desatualizadas no momento.
        /// </remarks>
        public event RepositoryEventHandler<T> EntityInserted
        {
            add { this._entityInserted += value; }
            remove { this._entityInserted -= value; }
        }

        /// <summary>
        /// Ocorre quando uma entidade é atualizada no contexto de persistência.
        /// </summary>
        /// <remarks>
        /// O evento ocorre com a entidade perdendo suas referências as alterações aplicadas pelo PersistenceManagerImplementation neste contexto, 
        /// caso existam, ou seja, não se pode esperar que a entidade como ela estiver ao final da ação do PersistenceManagerImplementation seja recebida aqui
        /// caso serem nela nada atualizado, mesmo se o mesmo tem informações desatualizadas no momento.
        /// </remarks>
        public event RepositoryEventHandler<T> EntityUpdated
        {
            add { this._entityUpdated += value; }
            remove { this._entityUpdated -= value; }
        }

        /// <summary>
        /// Ocorre quando uma entidade é removida do contexto de persistência.
        /// </summary>
        /// <remarks>
        /// O evento ocorre com a entidade perdendo suas referências as alterações aplicadas pelo PersistenceManagerImplementation neste contexto, 
        /// caso existam, ou seja, não se pode esperar que a entidade como ela estiver ao final da ação do PersistenceManagerImplementation seja recebida aqui
        /// caso serem nela nada atualizado, mesmo se o mesmo tem informações desatualizadas no momento.
        /// </remarks>
        public event RepositoryEventHandler<T> EntityDeleted
        {
            add { this._entityDeleted += value; }
            remove { this._entityDeleted -= value; }
        }

        #endregion Events

        #region Constructor / Destructor

        /// <summary>
        /// Construtor para as classes derivadas popular as square brackets necessarias
        /// </summary>
        public EntityRepository()
            : base()
        {
        }

        /// <summary>
        /// Construtor para as classes derivadas popular as square brackets necessarias
        /// </summary>
        public EntityRepository(string databaseName)
            : base(databaseName)
        {
        }

        #endregion Constructor / Destructor

        #region Procedures

        /// <summary>
        /// Stored Procedure de exclusão da entidade.
        /// </summary>
        protected virtual string DeleteProc
        {
            get { return null; }
        }

        /// <summary>
        /// Stored Procedure de inserção da entidade.
        /// </summary>
        protected virtual string InsertProc
        {
            get { return null; }
        }

        /// <summary>
        /// Stored Procedure de atualização da entidade.
        /// </summary>
        protected virtual string UpdateProc
        {
            get { return null; }
        }

        private bool IsDeleteProcDefined
        {
            get { return !String.IsNullOrEmpty(DeleteProc); }
        }

        private bool IsInsertProcDefined
        {
            get { return !String.IsNullOrEmpty(InsertProc); }
        }

        private bool IsUpdateProcDefined
        {
            get { return !String.IsNullOrEmpty(UpdateProc); }
        }

        /// <summary>
        /// Indica se deve ser criado o NIE Log para as operações deste repositório.
        /// </summary>
        protected virtual bool ShouldCreateNIELog
        {
            get { return true; }
        }

        /// <summary>
        /// Indica se o NIE Log deve ser indexado.
        /// </summary>
        protected virtual bool ShouldIndexNIEData
        {
            get { return false; }
        }

        public virtual bool IsLog
        {
            get { return false; }
        }

        /// <summary>
        /// Adicionar os parametros necessarios na DBCommand para execuccao do processo de insercao no banco de dados.
        /// </summary>
        /// <param name="command">DbCommand a ser executado.</param>
        /// <param name="entity">Objeto a ser inserido</param>
        protected abstract void AddInsertParameters(DbCommand command, T entity);

        #endregion Procedures

        #region Public KeyProducts

        /// <summary>
        /// Limpa o cache de Entidades deste repositorio atual.
        /// </summary>
        public void ClearCache()
        {
            // primeiro pego todos os Ids para remover do cache.
            IList<long> ids_tmp = new List<long>(this._ids);

            foreach (long id_tmp in ids_tmp)
            {
                _cacheManager.Remove(this.GetCacheKey(id_tmp));
            }

            this._ids.Clear();
        }

        /// <summary>
        /// Remove uma Entidade do Banco de Dados
        /// </summary>
        /// <param name="entity">Objeto a ser Removido</param>
        /// <remarks>
        /// Caso entity ou o id de entity seja null, uma excessão do tipo ArgumentNullException sera disparada.
        /// Caso ao tentar excluir esta Entidade, alguma entidade holder/child esta referenciando o mesmo, uma excessao do tipo DeleteWithFKReferencesException sera disparada.
        /// </remarks>
        public virtual void Delete(T entity)
        {
            // valida parametro
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            // valida se a DeleteProc esta definida.
            if (!IsDeleteProcDefined)
            {
                // se a sobrescrita deste metodo na classe derivada chamou o base.Delete(...), algo esta errado.
                throw new NotSupportedException();
            }

            #region Validate

            this.ValidateBusinessTransactionContext();
            #endregion

            #region Entity Not Identified Experience

            // verifica se este novo objeto será a raiz desta BT, assim o Id do mesmo deverá ser atualizado
            bool bRootEntity = !BusinessTransaction.CurrentContext.AlreadyHasRoot;

            if (bRootEntity)
            {
                // colocando essa instancia como a raiz da BT
                BusinessTransaction.CurrentContext.RootNIE = entity;
            }

            // criando o Log de Experiencia de Entidades NIE
            NIELog nieLog_tmp = CreateNewNIELogForDeletion(entity, this.ShouldIndexNIEData, bRootEntity);

            // adicionando no mapping de entidades Processadas, para evitar ciclos na serialização dos NIE Logs
            BusinessTransaction.CurrentContext.AddEntityToProcessedList(nieLog_tmp);

            #endregion Entity Not Identified Experience

            // transação deve ser obrigatória
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // se este obj pode conter filhos, exclui os mesmos antes de excluir o obj atual.
                this.DeleteChildren(entity);

                #region Performance

                Stopwatch sw_tmp = null;

                // The stopwatch is created only when no debugger is attached. Both the Stop check
                // and the log entry depend on the same Debugger.IsAttached test, so a debugger
                // attached partway through leaves sw_tmp null at Stop.
                if (!Debugger.IsAttached)
                {
                    sw_tmp = new Stopwatch();
                    sw_tmp.Start();
                }

                #endregion Performance

                using (DbCommand command = Database.GetStoredProcCommand(this.DeleteProc))
                {
                    // incrementando contador de hits na Database
                    CommonSettings.TotalDatabaseHit++;

                    // setando parametros da proc
                    this.AddDeleteParameters(command, entity);

                    try
                    {
                        int rowsAffected_tmp = Database.ExecuteNonQuery(command);

                        // No affected row means the record was already gone; this is raised as a
                        // general Exception and the scope rolls back.
                        if (rowsAffected_tmp < 1)
                        {
                            throw new Exception(String.Format("Entidade do tipo {0} com id {1} já não existe!", typeof(T).Name, entity.Id));
                        }
                    }
                    catch (SqlException ex_tmp)
                    {
                        // NOTE: esta eh uma condição do Framework, com excessão do FK conflict,
                        // se ocorrer uma excessão no DELETE, obrigatóriamente deve ter algum FK conflict,
                        // portanto trata-se este erro de forma explicita, independente da mensagem de erro.

                        // se for erro de FK.

                        throw new DeleteWithFKReferencesException(ex_tmp, entity, this.getObjectNamesWhichHaveReferences2me());
                    }
                }

                #region Performance

                if (!Debugger.IsAttached)
                {
                    sw_tmp.Stop();
                }

                this.AddStoredProcLog(DeleteProc, sw_tmp == null ? 0 : Convert.ToInt32(sw_tmp.ElapsedMilliseconds));

                #endregion Performance

                // faz com que classes derivadas tenham um ponto para customizar seus delete's
                this.OnAfterDelete(entity);

                scope.Complete();
            }

            // lançando eventos do log de experiencia
            this.OnEntityDeleted(entity);

            #region Outdate Component Avoidance

            // se este obj está no cache da RepositoryContext, ou seja se ele já foi carregado em algum momento,
            // esse deve ser removido sob pena de entidades removidas serem exibidas na UI.

            RepositoryContext rc_tmp = RepositoryContext.Current;

            // Remove the deleted entity from the request context cache so later lookups in the
            // same context do not return it.
            if (rc_tmp != null)
            {
                if (rc_tmp.ContainsEntity(_itemType, entity.Id))
                {
                    rc_tmp.RemoveEntity(_itemType, entity.Id);
                }
            }

            #endregion Outdate Component Avoidance

            // corrigindo raiz de NIE, para as proximas chamadas aos eventos serem da raiz.
            if (bRootEntity)
            {
                BusinessTransaction.CurrentContext.RootNIE = null;
            }
        }

        /// <summary>
        /// Cria uma NIE log com as informações basicas para a deleção de uma entidade
        /// </summary>
        /// <param name="entity">Entidade que terá a NIE log criada</param>
        /// <param name="bIndexData">Indica se a Log será indexada em seguida.</param>
        /// <param name="isRoot">Indica se a entidade sendo persistida é a raiz da Transação de Negócio.</param>
        /// <returns>A Log criada</returns>
        private static NIELog CreateNewNIELogForDeletion(T entity, bool bIndexData, bool isRoot)
        {
            return new NIELog
            {
                Action = NIEActionEnum.Delete,
                NIEId = entity.Id,
                NIEVersionNumber = entity.VersionNumber,
                NIEClassName = entity.ClassName,
                IndexState = bIndexData == true ? NIELogIndexStateEnum.Pending : NIELogIndexStateEnum.Done,
                NIENickname = entity.GetNickName(),
                IsRoot = isRoot,
                IsVisibleToUser = entity.IsVisibleToUser(),
                NIEEntityUniqueCode = entity.GetEntityUniqueCode
            };
        }

        /// <summary>
        /// Ponto de customização para as classes derivadas excluirem os filhos desta classe antes de excluir o obj atual.
        /// </summary>
        /// <param name="entity">Entidade a ser deletada, por isso nesse ponto do framework os filhos ainda podem ser deletados ou modificados de alguma forma.</param>
        protected virtual void DeleteChildren(T entity)
        {
            return;
        }

        /// <summary>
        /// Ponto de customização para o a classe chamada após a remoção da entidade na base de dados ocorrer.
        /// </summary>
        /// <param name="entity">Entidade removida.</param>
        protected virtual void OnAfterDelete(T entity)
        {
        }

        /// <summary>
        /// Executa uma Stored Procedure de atualização customizada e devolve a entidade mapeada pela classe derivada.
        /// </summary>
        /// <param name="parameters">Parametros da Stored Procedure.</param>
        /// <param name="procName">Stored Procedure a ser executada.</param>
        /// <param name="ignoreCaches">Indica se os caches de entidades devem ser ignorados.</param>
        /// <param name="getAuditFields">Indica se os campos de auditoria devem ser obtidos.</param>
        public virtual T ExecuteUpdateCustom(RepositoryParameterCollection parameters, string procName, bool ignoreCaches, bool getAuditFields)
        {
            this.ValidateBusinessTransactionContext();

            #region Cached Entity

            // try to pull entity from caches that may be configured.
            T entity = null;

            // Entities cached by a derived repository are looked up first, and the request context
            // is used only if no cached copy exists; either copy is handed to
            // OnAfterExecuteUpdateCustom by ref.
            RepositoryParameter parameter_tmp = parameters != null ? parameters.IdParameter : null;

            if (!ignoreCaches && parameter_tmp != null)
            {
                // for this action to work only with entities which primary key
                // are typed as long.
                if (parameter_tmp.Value is long)
                {
                    // getting the entity Id from the parameters collection sent.
                    long entityId_tmp = (long)parameter_tmp.Value;

                    // getting RepositortyContext for in memory persistence manager caching entities.
                    RepositoryContext current = RepositoryContext.Current;

                    if (UseCache() && this.HasEntityInCache(entityId_tmp))
                    {
                        entity = GetCachedEntity(entityId_tmp);
                    }
                    else if (current != null && current.ContainsEntity(_itemType, entityId_tmp))
                    {
                        entity = current.GetEntity<T>(_itemType, entityId_tmp);
                    }
                }
            }

            #endregion Cached Entity

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                #region Performance

                Stopwatch sw_tmp = null;

                if (!Debugger.IsAttached)
                {
                    sw_tmp = new Stopwatch();
                    sw_tmp.Start();
                }

                #endregion Performance

                using (DbCommand command = Database.GetStoredProcCommand(procName))
                {
                    // incrementando contador de hits na Database
                    CommonSettings.TotalDatabaseHit++;

                    // add repository parameters to dbcommand
                    if (parameters != null)
                    {
                        Repository.AddRepositoryParameters(Database, parameters, command);
                    }

                    // pega o result-set resultante da SP de update, para a classe derivada mapear a entidade.
                    try
                    {
                        using (IDataReader dr = Database.ExecuteReader(command))
                        {
                            // An empty result set leaves entity unchanged, so the method returns
                            // the cached instance or null.
                            if (dr.Read())
                            {
                                // ponto de customização para a classe derivada mapear o result-set na entidade.
                                this.OnAfterExecuteUpdateCustom(procName, ref entity, dr, ignoreCaches, getAuditFields);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        #region Analyse formatted exception

                        if (ex.Message != null)
                        {
                            // preprocessar erro concorrencia no assincrono
                            if (ex.Message.IndexOf("***ERROR234") > -1)
                            {
                                // A reconciliação das entidades é feita separadamente no manager assincrono
                                long? concurrentId_tmp = entity != null ? entity.Id : (parameter_tmp != null && parameter_tmp.Value is long ? (long?)parameter_tmp.Value : null);
                                throw new ConcurrentUpdateException
                                (
                                    entity,
                                    concurrentId_tmp.HasValue ? GetById(concurrentId_tmp.Value) : null,
                                    concurrentId_tmp.HasValue ? GetById(concurrentId_tmp.Value, null, true) : null,
                                    ex,
                                    BusinessTransaction.CurrentContext.ConcurrentSavingBehaviour
                                );
                            }
                        }
                        #endregion
                        throw;
                    }
                }

                #region Performance

                if (!Debugger.IsAttached)
                {
                    sw_tmp.Stop();
                }

                // The timing is logged under UpdateProc, not procName.
                this.AddStoredProcLog(UpdateProc, (sw_tmp == null ? 0 : Convert.ToInt32(sw_tmp.ElapsedMilliseconds)), 1, 1);

                #endregion Performance

                scope.Complete();
            }

            return entity;
        }

        /// <summary>
        /// Ponto de customizacao da classe Repository para as classes derivadas conseguirem mapear result-set nao convencionais.
        /// </summary>
        /// <param name="procName">Stored Procedure sendo executada no momento.</param>
        /// <param name="entity">Instancia de entidade obtida dos caches, caso exista, que pode ser alterada ou mapeada na classe derivada.</param>
        /// <param name="dr">Result-set da execucao da Stored Procedure.</param>
        protected virtual void OnAfterExecuteUpdateCustom(string procName, ref T entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
        }

        /// <summary>
        /// Adicionar os parametros necessarios na DBCommand para execuccao do processo de exclusao no banco de dados.
        /// </summary>
        /// <param name="command">DbCommand a ser executado , que necessita dos parametros para excluir as informações do objeto.</param>
        /// <param name="entity">Objeto a ser Excluido</param>
        protected virtual void AddDeleteParameters(DbCommand command, T entity)
        {
        }

        /// <summary>
        /// Metodo utilizado para adicionar os parametros da StoreProcedure responsavel por obter os proprios
        /// objetos.
        /// </summary>
        /// <param name="command">DbCommand para o comando a ser utilizado para executar a StoreProcedure</param>
        /// <param name="id">Identificador do objeto. Caso aplicavel</param>
        protected virtual void AddGetObjectByIdParameters(DbCommand command, string id)
        {
        }

        /// <summary>
        /// Metodo utilizado para adicionar os parametros da StoreProcedure responsavel por obter os proprios
        /// objetos.
        /// </summary>
        /// <param name="command">DbCommand para o comando a ser utilizado para executar a StoreProcedure</param>
        /// <param name="id">Identificador do objeto. Caso aplicavel</param>
        /// <param name="idParent">Identificador do objeto pai, nos casos de relacionamento 1:N</param>
        protected virtual void AddGetObjectByIdParameters(DbCommand command, string id, string idParent)
        {
        }

        /// <summary>
        /// Adiciona uma entidade ao cache.
        /// </summary>
        /// <param name="entityToAdd"></param>
        protected override void AddToCache(T entityToAdd)
        {
            if (entityToAdd == null)
            {
                throw new ArgumentNullException("entity");
            }

            // Throw on a duplicate instead of replacing it, so callers have to remove the old
            // entry first, as OnCRUDOperation does for updates.
            if (!this.HasEntityInCache(entityToAdd.Id))
            {
                // generate key.
                string key = GetCacheKey(entityToAdd.Id);

                // add to cache.
                _cacheManager.Add(key, entityToAdd, CacheItemPriority.NotRemovable, null, null);

                // common id index.
                if (!_ids.Contains(entityToAdd.Id))
                {
                    this._ids.Add(entityToAdd.Id);
                }
            }
            else
            {
                throw new ArgumentException(
                    String.Format("Entity \"{0}\" from type \"{1}\" is already on cache!",
                        entityToAdd,
                        typeof(T).FullName),
                    "entity");
            }
        }

        /// <summary>
        /// Adicionar os parametros necessarios na DBCommand para execuccao do processo de atualizacao no banco de dados.
        /// </summary>
        /// <param name="command">DbCommand a ser executado , que necessita dos parametros para atualizar as informações do objeto.</param>
        /// <param name="entity">Objeto a ser atualizado</param>
        protected virtual void AddUpdateParameters(DbCommand command, T entity)
        {
        }

        /// <summary>
        /// Recuperar um Objeto do Banco de Dados
        /// </summary>
        /// <param name="id">Objeto a ser recuperado</param>
        public virtual T GetById(long id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Recuperar um Objeto do Banco de Dados
        /// </summary>
        /// <param name="id">Objeto a ser recuperado</param>
        /// <param name="getAuditFields"> campos de auditoria do objeto.</param>
        public virtual T GetById(long id, bool? getAuditFields)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Recuperar um Objeto do Banco de Dados
        /// </summary>
        /// <param name="id">Objeto a ser recuperado</param>
        /// <param name="getAuditFields"> campos de auditoria do objeto.</param>
        public virtual T GetById(long id, bool? getAuditFields, bool ignoreCaches)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gera uma chave de acesso para as informações em cache de uma entidade especifica.
        /// </summary>
        /// <param name="id">Id da entidade a ser procurada.</param>
        /// <returns>Chave de acesso de uma entidade no cache do sistema.</returns>
        private string GetCacheKey(long id)
        {
            // The key puts the type's full name before the id, for example "Ns.Customer:42", so
            // repositories for different types can share one cache manager without clashing.
            return String.Format("{0}:{1}", TYPE_FULL_NAME, id);
        }

        /// <summary>
        /// Obtém todas as entidades armazenadas no cache atualmente.
        /// </summary>
        /// <returns>Lista com todas as entidades armazenadas no cache.</returns>
        public override IList<T> GetCachedEntities()
        {
            IList<T> entities = null;

            // Ids whose entries have left the cache manager are pruned from _ids while the lock is
            // held. The method returns null, not an empty list, when _ids is empty.
            lock (CACHE_LOCK_OBJECT)
            {
                if (this._ids.Count > 0)
                {
                    entities = new List<T>();
                    IList<long> missingEntities_lst = new List<long>();

                    foreach (long id_tmp in this._ids)
                    {
                        if (this.HasEntityInCache(id_tmp))
                        {
                            entities.Add(this.GetCachedEntity(id_tmp));
                        }
                        else
                        {
                            missingEntities_lst.Add(id_tmp);
                        }
                    }

                    foreach (long missing_id in missingEntities_lst)
                    {
                        // Não encontrado no cache, removendo da lista de _ids.
                        this._ids.Remove(missing_id);
                    }
                }
            }

            return entities;
        }

        /// <summary>
        /// Obtém a entidade armazenada no cache atualmente.
        /// </summary>
        /// <param name="id">Id da entidade a ser obtida do cache.</param>
        /// <returns>Entidade referente ao Id passado.</returns>
        public override T GetCachedEntity(long? id)
        {
            T entity = null;

            if (id.HasValue)
            {
                if (this.HasEntityInCache(id.Value))
                {
                    entity = (T)_cacheManager.GetData(this.GetCacheKey(id.Value));
                }
            }

            return entity;
        }

        /// <summary>
        /// Obtém a lista de entidades filhas
        /// </summary>
        /// <param name="procName">stored procedure a ser executada</param>
        /// <remarks></remarks>
        protected virtual List<T> GetChildList(BaseEntity Parent, RepositoryParameterCollection parameters, string procName)
        {
            return GetChildList(Parent, parameters, procName, false);
        }

        /// <summary>
        /// Obtém a lista de entidades filhas
        /// </summary>
        /// <param name="parameters">parametros a serem utilizados na chamada ao banco de dados</param>
        /// <param name="procName">stored procedure a ser executada</param>
        /// <param name="getAuditFields">indica se se é para retornar os campos de auditoria ou não</param>
        /// <remarks></remarks>
        protected virtual List<T> GetChildList(BaseEntity Parent, RepositoryParameterCollection parameters, string procName, bool getAuditFields)
        {
            List<T> entities = null;

            DbCommand command = this.Database.GetStoredProcCommand(procName);
            try
            {

                // incrementando contador de hits na Database
                CommonSettings.TotalDatabaseHit += 1;

                Repository.AddRepositoryParameters(Database, parameters, command);

                IDataReader datasource = this.Database.ExecuteReader(command);
                try
                {

                    entities = new List<T>();

                    // The reader is advanced before Fill on each row; an empty result set returns
                    // an empty list, never null.
                    if (datasource.Read())
                    {
                        // Processa os dados
                        do
                        {
                            // Filling entity.
                            T entity = new T();
                            entity.Fill(datasource, this.HasDefaultAuditFields, getAuditFields);

                            entities.Add(entity);
                        } while (datasource.Read());
                    }
                }
                finally
                {
                    if (datasource != null)
                        datasource.Dispose();

                }

            }
            finally
            {
                if (command != null)
                    command.Dispose();

            }

            return entities;
        }

        /// <summary>
        /// Metodo que retorna uma pagelist inMemory filtered
        /// </summary>
        /// <param name="search"></param>
        /// <param name="dic"></param>
        /// <param name="getDataSourceMethod"></param>
        /// <param name="inMemoryFilter"></param>
        /// <returns></returns>
        public PagedList<T> GetListWithInMemoryFilter(BaseEntity4Search search, InMemoryFilterInfoDictionary<T> dic, Func<BaseEntity4Search, PagedList<T>> getDataSourceMethod, Func<PagedList<T>, PagedList<T>> inMemoryFilter)
        {
            #region Validate

            if (search == null)
            {
                throw new ArgumentNullException("search");
            }

            if (dic == null)
            {
                throw new ArgumentNullException("dic");
            }

            if (getDataSourceMethod == null)
            {
                throw new ArgumentNullException("getDataSourceMethod");
            }

            if (inMemoryFilter == null)
            {
                throw new ArgumentNullException("inMemoryFilter");
            }

            #endregion Validate

            // inicializando resultado como vazio
            PagedList<T> result = new PagedList<T>(new List<T>(), 0, int.MaxValue);

            // salvando numero da página sendo buscado.
            int savedPageNumber = search.PageNumber;

            // se natural paging, deve olhar antes do paging padrao de pegar apenas uma fatia do database, ver items ja criados dentro da mesma página natural.
            if (dic.Count > 0)
            {
                // converge apenas uma referencia a lista de valores ja obtidos.
                PagedList<T> concat_lst = new PagedList<T>(dic.Values.Converge());

                // percorre current page, na tentativa de adicionar records per para serem sendo exibidos.
                for (long i = search.StartIdx.Value - 1; result.Count < search.RecordsPerBlock && i < concat_lst.Count; i++)
                {
                    result.Add(concat_lst[Convert.ToInt32(i)]);
                }

                // se ainda temos mais para mostrar na mesma página, e essa ja foi carregada mas os items não cairam nela
                // por causa do paging dobrado, devemos mover essa para primeira posição de busca no database por informações.
                if (result.Count < search.RecordsPerBlock)
                {
                    search.PageNumber = Convert.ToInt32(dic.Last().Key);
                    search.PageNumber = search.NextBlockPageNumber;
                }

                if (result.Count < concat_lst.Count)
                {
                    dic.HasMoreEntities = true;
                }
            }

            // se não obteve resultado suficiente para a busca ser considerada completa, consultando as próximas páginas
            if (result.Count < search.RecordsPerBlock)
            {
                GetListWithInMemoryFilter(search, dic, getDataSourceMethod, inMemoryFilter, result);
            }

            // atualizando propriedades auxiliares
            result.HasMoreEntities = dic.HasMoreEntities;
            // TotalCount equals the items returned on this page, for example 10 items gives
            // TotalCount 10.
            result.TotalCount = result.Count;
            search.PageNumber = savedPageNumber;
            result.CurrentPage = savedPageNumber;

            return result;
        }

        /// <summary>
        /// Monta a List<T> de resultado do GetListWithInMemoryFilter(...)
        /// </summary>
        /// <param name="search"></param>
        /// <param name="getDataSourceMethod"></param>
        /// <param name="inMemoryFilter"></param>
        private void GetListWithInMemoryFilter(BaseEntity4Search search, InMemoryFilterInfoDictionary<T> dic, Func<BaseEntity4Search, PagedList<T>> getDataSourceMethod, Func<PagedList<T>, PagedList<T>> inMemoryFilter, PagedList<T> mainList)
        {
            if (mainList.Count < search.RecordsPerBlock)
            {
                // buscando info na database
                PagedList<T> dataSourceInfo = getDataSourceMethod.Invoke(search);

                // atualizando ref de de busca de next page
                dic.HasMoreEntities = dataSourceInfo.HasMoreEntities;

                // aplicando o filtro com busca dobrada
                PagedList<T> pageFiltered = inMemoryFilter.Invoke(dataSourceInfo);

                // contabilizando os resultados para o paging natural
                dic.Add(search.PageNumber, pageFiltered);

                // adicionando entidades buscadas nessa pagina
                for (int i = 0; i < pageFiltered.Count && mainList.Count < search.RecordsPerBlock; i++)
                {
                    mainList.Add(pageFiltered[i]);
                }

                // se ainda podemos ir para proxima página, fazemos a chamada recursiva.
                while (dic.HasMoreEntities && mainList.Count < search.RecordsPerBlock)
                {
                    // save page as start to restore on the return
                    int savedPageNumber = search.PageNumber;

                    // move next block in database
                    search.PageNumber = search.NextBlockPageNumber;

                    GetListWithInMemoryFilter(search, dic, getDataSourceMethod, inMemoryFilter, mainList);

                    // restore page as as start
                    search.PageNumber = savedPageNumber;
                }
            }
        }

        /// <summary>
        /// Verifica se uma entidade está armazenada no cache.
        /// </summary>
        /// <param name="id">Id da entidade a ser verificada.</param>
        /// <returns>True se entidade estiver no cache, senão retorna False.</returns>
        protected override bool HasEntityInCache(long id)
        {
            // Id exists on list.
            return this._ids.Contains(id) &&
                // valid entity exists with this Id.
                _cacheManager.GetData(this.GetCacheKey(id)) != null;
        }

        BaseEntity IEntityRepository.GetById(long id)
        {
            return this.GetById(id);
        }

        BaseEntity IEntityRepository.GetById(long id, bool ignoreCaches)
        {
            // The flag is passed as ignoreCaches to GetById(long, bool?, bool), with
            // getAuditFields left unset.
            return this.GetById(id, null, ignoreCaches);
        }

        void IEntityRepository.OnCRUDOperation(RepositoryEventArgs args)
        {
            if (args == null)
            {
                throw new ArgumentNullException("args");
            }

            RepositoryEventArgs<T> cast_args = null;

            // check if the cast is necessary.
            if (!(args is RepositoryEventArgs<T>))
            {
                cast_args = new RepositoryEventArgs<T>((T)args.Entity, args.CRUDOperation);
            }
            else
            {
                cast_args = (RepositoryEventArgs<T>)args;
            }

            this.OnCRUDOperation(cast_args);
        }

        #endregion Constructor / Destructor

        #region Metodos P/Trabalhar com Séries // Depreciado ???

        /// <summary>
        /// Método usado para atualizar as informações em cache da entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser atualizado nas referências ao seu cache.</param>
        public virtual void UpdateChildrenReference(T entity)
        {
        }

        #endregion Metodos P/Trabalhar com Séries

        #region Modeled Methods

        /// <summary>
        /// Salvar um objeto
        /// </summary>
        /// <param name="entity">Objeto a ser Inserido(novo)</param>
        /// <remarks>
        /// Se o objeto que está sendo inserido tiver um Id válido (>0) o mesmo será sobrescrito com o valor providenciado pelo 
        /// processo de inserção da Entidade na base de dados.
        /// </remarks>
        public virtual void Insert(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            if (!IsInsertProcDefined)
            {
                throw new NotSupportedException();
            }

            #region Validate

            this.ValidateBusinessTransactionContext();

            #endregion Validate

            NIELog nieLog_tmp = null;

            #region Entity Not Identified Experience

            // verifica se este novo objeto será a raiz desta BT, assim o Id do mesmo deverá ser atualizado
            bool bRootEntity = !BusinessTransaction.CurrentContext.AlreadyHasRoot;

            // When ShouldCreateNIELog is false, nieLog_tmp stays null; the later Id update is
            // guarded by the same property, so both checks must read the same value.
            if (this.ShouldCreateNIELog)
            {
                if (bRootEntity)
                {
                    // colocando essa instancia como a raiz da BT
                    BusinessTransaction.CurrentContext.RootNIE = entity;
                }

                // criando o Log de Experiencia de Entidades NIE
                nieLog_tmp = CreateNewNIELogForCreation(entity, this.ShouldIndexNIEData, bRootEntity);

                // adicionando no mapping de entidades Processadas, para evitar ciclos na serialização dos NIE Logs
                BusinessTransaction.CurrentContext.AddEntityToProcessedList(nieLog_tmp);
            }

            #endregion Entity Not Identified Experience

            // transação deve ser obrigatória
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                this.OnBeforeInsert(entity);

                #region Performance

                Stopwatch sw_tmp = null;
                if (!Debugger.IsAttached)
                {
                    sw_tmp = new Stopwatch();
                    sw_tmp.Start();
                }

                #endregion Performance

                using (DbCommand command = Database.GetStoredProcCommand(this.InsertProc))
                {
                    // incrementando contador de hits na Database
                    CommonSettings.TotalDatabaseHit += 1;

                    // setando parametros da proc
                    AddInsertParameters(command, entity);

                    // setando parametros do limbo da MC
                    // para não setar em reference data
                    if (!(entity is BaseReferenceDataEntity))
                    {
                        this.FillMetadataToInsert(command, entity);

                        // inserindo no database
                        entity.Id = (long)Database.ExecuteScalar(command);
                    }
                    else
                    {
                        // Reference-data entities keep whatever Id they already had; the proc
                        // result is thrown away and no audit metadata is sent.
                        Database.ExecuteScalar(command);
                    }

                    // atualiza no nivel do framework
                    entity.VersionNumber = 1;
                    entity.IsDirty = false;
                    // nao atualiza auditoria no objeto, pq nao sei dizer se terei essa informacao
                }

                #region Performance

                if (!Debugger.IsAttached)
                {
                    sw_tmp.Stop();
                }

                this.AddStoredProcLog(InsertProc, sw_tmp == null ? 0 : Convert.ToInt32(sw_tmp.ElapsedMilliseconds), 1, 1);

                #endregion Performance

                #region Entity Not Identified Experience

                // atualizando Id e IdNick da entidade no NIE Log.
                if (ShouldCreateNIELog)
                {
                    // The log was created before the insert, when the database had not yet
                    // assigned an Id; Id and nickname are copied onto it now that the insert proc
                    // has returned the new Id.
                    nieLog_tmp.NIEId = entity.Id;
                    nieLog_tmp.NIENickname = entity.GetNickName();
                }

                #endregion Entity Not Identified Experience

                // ponto de customizacao para referenciar caches de informacoes em outros Tipos de Entidades.
                UpdateChildrenReference(entity);

                // ponto de customizacao para inserir informacoes das entidades filhas.
                // (mesma entidade mas relacionada ao registro ora persistido.)
                InsertChildren(entity);

                //incremento da série se for o caso desejado do Counter.
                RefreshResources(entity);

                scope.Complete();
            }

            // lançando eventos do log de experiencia
            this.OnEntityInserted(entity);

            #region Outdate Component Avoidance

            // Caso este component já esteja no cache, atualizar sua informação pois a entidade atual tem mais atualizações que a cached.
            RepositoryContext rc_tmp = RepositoryContext.Current;
            if (rc_tmp != null)
            {
                
                // AddEntity runs after the transaction closes, so the context cache receives the
                // entity only after a successful insert; an exception thrown earlier skips this
                // step.
                rc_tmp.AddEntity(_itemType, entity);
                
            }

            #endregion Outdate Component Avoidance

            // corrigindo raiz de NIE, para as proximas chamadas aos eventos serem da raiz.
            if (bRootEntity)
            {
                // Clear the root only if this call set it, so a nested insert inside the same
                // business transaction leaves the outer root in place. An exception before this
                // line leaves RootNIE set.
                BusinessTransaction.CurrentContext.RootNIE = null;
            }
        }

        /// <summary>
        /// Cria uma NIE log com as informações basicas para a criação de uma entidade
        /// </summary>
        /// <param name="entity">Entidade que terá a NIE log criada</param>
        /// <param name="bIndexData">Indica se a Log será indexada em seguida.</param>
        /// <param name="isRoot">Indica se a entidade sendo persistida é a raiz da Transação de Negócio.</param>
        /// <returns>A Log criada</returns>
        private static NIELog CreateNewNIELogForCreation(T entity, bool bIndexData, bool isRoot)
        {
            return new NIELog
           {
               Action = NIEActionEnum.Create,

               NIEClassName = entity.ClassName,
               NIEId = entity.Id,
               NIEVersionNumber = 0,

               IndexState = bIndexData == true ? NIELogIndexStateEnum.Pending : NIELogIndexStateEnum.Done,

               NIENickname = entity.GetNickName(),
               IsRoot = isRoot,
               IsVisibleToUser = entity.IsVisibleToUser(),
               NIEEntityUniqueCode = entity.GetEntityUniqueCode
           };
        }

        protected virtual string GetClassName()
        {
            return null;
        }


        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Ponto de customizacao para a classe derivada persistir informações de suas subentidades.
        /// </summary>
        /// <param name="entity">Entidade sendo persistida atualmente</param>
        protected virtual void InsertChildren(T entity)
        {
            return;
        }

        /// <summary>
        /// Este metodo esta virtual, para ser redefinido
        /// no repository da classe que creder esta série (counter)
        /// </summary>
        /// <param name="entity"></param>
        protected virtual void RefreshResources(T entity)
        {
        }

        /// <summary>
        /// Ponto de customizacao para as classes derivadas para implementar necessidades especificas antes de uma entidade ser inserida.
        /// </summary>
        /// <param name="entity"></param>
        protected virtual void OnBeforeInsert(T entity)
        {
        }

        /// <summary>
        /// Ponto de customizacao para as classes derivadas para implementar necessidades especificas antes de uma entidade ser atualizada.
        /// </summary>
        /// <param name="entity"></param>
        protected virtual void OnBeforeUpdate(T entity)
        {
        }

        /// <summary>
        /// Chamado depois de persistir uma entidade.
        /// </summary>
        /// <remarks>
        /// Agora se tem garantia de que o valor foi inserido pois reversemente ao SaveCompleted(...)
        /// esse metodo roda dentro do contexto transacional.
        /// <b>NOTA:</b> Se tiver algo que tenha a possibilidade de gerar uma exceção deverá dar um override neste metodo e criar a logica de compensação.
        /// </remarks>
        protected virtual void OnEntityInserted(T entity)
        {
            // Insert, update and delete events are all raised after scope.Complete() and the end
            // of the using block, so handlers run once the transaction scope is closed and never
            // inside it.
            RepositoryEventArgs<T> eventArgs = new RepositoryEventArgs<T>(entity, RepositoryCRUDOperation.Create);

            if (this._entityInserted != null)
            {
                _entityInserted(eventArgs);
            }

            this.OnCRUDOperation(eventArgs);
        }

        /// <summary>
        /// Ocorre após a persistência de entidade no Contexto de Persistência.
        /// </summary>
        protected virtual void OnEntityUpdated(T entity)
        {
            RepositoryEventArgs<T> eventArgs = new RepositoryEventArgs<T>(entity, RepositoryCRUDOperation.Update);

            if (this._entityUpdated != null)
            {
                this._entityUpdated(eventArgs);
            }

            this.OnCRUDOperation(eventArgs);
        }

        public virtual void OnCRUDOperation(RepositoryEventArgs<T> args)
        {
            if (args == null)
            {
                throw new ArgumentNullException("args");
            }

            // atualiza cache da entidade.
            if (UseCache())
            {
                // Cache changes run under CACHE_LOCK_OBJECT so that the HasEntityInCache check and
                // the Remove/Add pair below act as one step against other threads.
                lock (CACHE_LOCK_OBJECT)
                {
                    switch (args.CRUDOperation)
                    {
                        case RepositoryCRUDOperation.Create:
                            // AddToCache throws ArgumentException if the id is already cached, so
                            // a second Create event for the same id fails here instead of
                            // overwriting the entry.
                            this.AddToCache(args.TypedEntity);
                            break;

                        case RepositoryCRUDOperation.Update:
                            // se não existe entidade no cache para atualizar, ou a existente é referência a essa mesma entidade
                            // não tem o que atualizar tb, o remove/add foi decidido para garantir as melhores práticas das informações
                            // em cache serem relacionadas com a NIE Log sendo disparada.

                            if (this.HasEntityInCache(args.Entity.Id))
                            {
                                // Swap the cached entry only when it is a different instance; if
                                // the event carries the very object already cached, removing and
                                // re-adding it would gain nothing, and AddToCache would throw on a
                                // duplicate key if the remove were skipped.
                                if (!ReferenceEquals(args.Entity, this.GetCachedEntity(args.Entity.Id)))
                                {
                                    this.RemoveFromCache(args.Entity.Id);
                                    this.AddToCache(args.TypedEntity);
                                }
                            }
                            break;

                        case RepositoryCRUDOperation.Delete:
                            // RemoveFromCache does nothing when the id is not cached, so a Delete
                            // for an entity that was never cached passes quietly.
                            this.RemoveFromCache(args.Entity.Id);
                            break;
                    }
                }
            }

            // lança evento no repository estático, TODAS entidades lançam.
            Repository.OnRepositoryEvent(args);

            // Subscribers to CRUDOperation are called only after the cache has been updated and
            // the static repository event has been raised, so they see the new cache state.
            if (this._entityCRUDOperation != null)
            {
                this._entityCRUDOperation(args);
            }
        }

        /// <summary>
        /// Ponto de customizacao para as classes derivadas implementar lances de eventos personalizados apos uma entidade ser deletada.
        /// <b>NOTA:</b> Se tiver algo que tenha a possibilidade de gerar uma exceção deverá dar um override neste metodo e criar a logica de compensação.
        /// </summary>
        /// <remarks></remarks>
        protected virtual void OnEntityDeleted(T entity)
        {
            RepositoryEventArgs<T> eventArgs = new RepositoryEventArgs<T>(entity, RepositoryCRUDOperation.Delete);

            if (this._entityDeleted != null)
            {
                _entityDeleted(eventArgs);
            }

            this.OnCRUDOperation(eventArgs);
        }

        /// <summary>
        /// Método chamado por herança para remover uma entidade no cache.
        /// </summary>
        /// <param name="entity">Entidade a ser removida.</param>
        public void RemoveFromCache(T entity)
        {
            this.RemoveFromCache(entity.Id);
        }

        /// <summary>
        /// Método chamado por herança para remover uma entidade no cache.
        /// </summary>
        /// <param name="entityId">Id da entidade a ser removida.</param>
        protected override void RemoveFromCache(long entityId)
        {
            // tem necessidade de lock no metodo caso um outro thread ja
            // tenha removido , apos validacao na propria rotina do metodo

            // Se a entidade esta no cache eh removida
            if (this.HasEntityInCache(entityId))
            {
                lock (CACHE_LOCK_OBJECT)
                {
                    // duplo check normal de um double lock.

                    if (this.HasEntityInCache(entityId))
                    {
                        // Se a entity está no cache, se é para ser removida
                        // simplesmente nao chamar este metodo de remoção
                        string key = GetCacheKey(entityId);
                        // Remove the cache entry before the id, so that HasEntityInCache, which
                        // needs both the id in _ids and a non-null entry, already reports false
                        // once the entry is gone.
                        _cacheManager.Remove(key);
                        this._ids.Remove(entityId);
                    }
                }
            }
        }

        /// <summary>
        /// Salvar um objeto
        /// </summary>
        /// <param name="entityToSave">Objeto a ser salvo</param>
        public void Save(T entityToSave)
        {
            this.Save(entityToSave, false);
        }

        /// <summary>
        /// Salvar todos os Objetos
        /// </summary>
        /// <param name="entities">IEnumerable contendo os objetos a serem salvos</param>
        public override void Save(IEnumerable<BaseEntity> ents)
        {
            this.Save(new EntityList<T>(ents.Cast<T>()));
        }

        /// <summary>
        /// Salvar todos os Objetos
        /// </summary>
        /// <param name="entities">List contendo os objetos a serem salvos</param>
        public virtual void Save(EntityList<T> entities)
        {
            this.Save(entities, false);
        }

        /// <summary>
        /// Deletes the persisted entities removed from the list, then saves each entity in it.
        /// </summary>
        public virtual void Save(EntityList<T> entities, bool forceUpSert)
        {
            foreach (long removedId in entities.RemovedIds.ToList())
            {
                T removed = this.GetById(removedId);
                if (removed != null)
                {
                    this.Delete(removed);
                }
            }
            entities.RemovedIds.Clear();

            foreach (T entity in entities)
            {
                this.Save(entity, forceUpSert);
            }
        }

        /// <summary>
        /// Saves the list with one call of the bulk procedure (GetCUDProcedureName): new entities
        /// go in @ValuesC, the others in @ValuesU, the ids removed from the list in @ValuesD; the
        /// procedure returns the ids of the inserted rows in their order. Then the children are
        /// saved.
        /// </summary>
        public virtual void BulkSave(EntityList<T> entities, bool isReferenceData)
        {
            if (entities == null)
            {
                throw new ArgumentNullException("entities");
            }
            this.ValidateBusinessTransactionContext();

            InsertTable<T> inserts = CreateInsertTable();
            UpdateTable<T> updates = CreateUpdateTable();
            // Each entity passes the hook Save runs before it (a receipt takes its unique identifier there).
            foreach (T entity in entities)
            {
                if (entity.IsNew)
                {
                    this.OnBeforeInsert(entity);
                    inserts.Add(entity);
                }
                else
                {
                    this.OnBeforeUpdate(entity);
                    updates.Add(entity);
                }
            }
            DeleteTable deletes = entities.RemovedIds.Count > 0 ? new DeleteTable(entities.RemovedIds) : null;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                using (DbCommand command = Database.GetStoredProcCommand(GetCUDProcedureName()))
                {
                    CommonSettings.TotalDatabaseHit++;

                    // Table-valued parameters, added as Repository.AddRepositoryParameters adds them.
                    SqlParameter valuesC = new SqlParameter("@ValuesC", SqlDbType.Structured);
                    valuesC.Value = inserts.Count > 0 ? inserts : null;
                    command.Parameters.Add(valuesC);
                    SqlParameter valuesU = new SqlParameter("@ValuesU", SqlDbType.Structured);
                    valuesU.Value = updates.Count > 0 ? updates : null;
                    command.Parameters.Add(valuesU);
                    SqlParameter valuesD = new SqlParameter("@ValuesD", SqlDbType.Structured);
                    valuesD.Value = deletes;
                    command.Parameters.Add(valuesD);

                    using (IDataReader dataReader = Database.ExecuteReader(command))
                    {
                        foreach (T entity in inserts)
                        {
                            if (dataReader.Read())
                            {
                                entity.Id = dataReader.GetInt64(0);
                            }
                        }
                    }
                }

                foreach (T entity in entities)
                {
                    entity.MarkOld();
                }
                entities.RemovedIds.Clear();
                this.SaveChildren(entities);
                scope.Complete();
            }
        }

        /// <summary>
        /// Metodo a ser implementado na classe derivada correspondente. Responsavel por salvar os objetos filho.
        /// </summary>
        /// <param name="entities">List contendo os objetos a serem salvos</param>
        protected virtual void SaveChildren(EntityList<T> entities)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Metodo utilizado para criar a UDT usada na rotina de atualizacao dos objetos, em lote.
        /// </summary>
        /// <returns></returns>
        protected virtual UpdateTable<T> CreateUpdateTable()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Metodo virtual utilizado para criar a UDT usada na rotina de insercao dos objetos, em lote.
        /// </summary>
        /// <returns></returns>
        protected virtual InsertTable<T> CreateInsertTable()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Usado para criar as UDTs de MultiLanguages.
        /// </summary>
        /// <returns>UDT de MultiLanguages</returns>
        protected virtual List<MultiLanguageEntry> CreateMultiLanguageInsertUpdateTable()
        {
            return new MultiLanguageEntryInsertUpdateTable();
        }

        /// <summary>
        /// Salva os id's da lista de relacionamentos many to many passados em targetIds.
        /// </summary>
        /// <param name="sourceId">Id fonte do relacionamento.</param>
        /// <param name="targetIds">ids de destino do relacionamento que devem ser aplicados</param>
        /// <param name="procedureName">Procedure de CUD para executar o many to many.</param>
        public void SaveAggregationList(long sourceId, AggregationList targetIds, string procedureName)
        {
            if (targetIds == null)
            {
                throw new ArgumentNullException("targetIds");
            }
            #region Validate
            this.ValidateBusinessTransactionContext();

            #endregion Validate

            // se existem ids, atualiza.
            if (targetIds.Count > 0 || ((targetIds.RemovedIds != null && targetIds.RemovedIds.Count > 0) || (targetIds.AddedIds != null && targetIds.AddedIds.Count > 0)))
            {
                // An empty or null change list is sent as a null table parameter, not as an empty
                // table.
                AggregationsListTable addedIdsUDT = targetIds.AddedIds != null && targetIds.AddedIds.Count > 0 ? new AggregationsListTable(targetIds.AddedIds) : null;

                AggregationsListTable removedIdsUDT = targetIds.RemovedIds != null && targetIds.RemovedIds.Count > 0 ? new AggregationsListTable(targetIds.RemovedIds) : null;

                // transação deve ser obrigatória
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    using (DbCommand command = Database.GetStoredProcCommand(procedureName))
                    {
                        CommonSettings.TotalDatabaseHit++;

                        // This cast needs SqlClient, because table-valued parameters with
                        // SqlDbType.Structured exist only on SqlCommand.
                        SqlCommand command_tmp = (SqlCommand)command;
                        SqlParameter sourceId_prm = command_tmp.Parameters.AddWithValue("@SourceId", sourceId);
                        SqlParameter addedIdsUDT_prm = command_tmp.Parameters.AddWithValue("@ValuesC", addedIdsUDT);
                        SqlParameter removedIdsUDT_prm = command_tmp.Parameters.AddWithValue("@ValuesD", removedIdsUDT);

                        sourceId_prm.SqlDbType = SqlDbType.BigInt;
                        addedIdsUDT_prm.SqlDbType = SqlDbType.Structured;
                        removedIdsUDT_prm.SqlDbType = SqlDbType.Structured;

                        using (IDataReader dataReader = Database.ExecuteReader(command))
                        {
                            // After the proc runs, the list is rebuilt from the ids it returns in
                            // the first column, so the in-memory list matches the stored links
                            // before MarkAsSaved clears the pending changes.
                            targetIds.Clear();

                            while (dataReader.Read())
                            {
                                targetIds.Add(dataReader.GetInt64(0));
                            }

                            targetIds.MarkAsSaved();
                        }
                    }

                    scope.Complete();
                }
            }
        }

        public void DeleteAggregationList(long sourceId, IList<long> targetIds, string procedureName)
        {
            #region Validate
            this.ValidateBusinessTransactionContext();

            #endregion Validate

            // se existem ids, remove.
            if (targetIds != null && targetIds.Count > 0)
            {
                AggregationsListTable removedIdsUDT = new AggregationsListTable(targetIds);

                // transação deve ser obrigatória
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    using (DbCommand command = Database.GetStoredProcCommand(procedureName))
                    {
                        CommonSettings.TotalDatabaseHit++;

                        SqlCommand command_tmp = (SqlCommand)command;
                        SqlParameter sourceId_prm = command_tmp.Parameters.AddWithValue("@SourceId", sourceId);
                        SqlParameter addedIdsUDT_prm = command_tmp.Parameters.AddWithValue("@ValuesC", null);
                        SqlParameter removedIdsUDT_prm = command_tmp.Parameters.AddWithValue("@ValuesD", removedIdsUDT);

                        sourceId_prm.SqlDbType = SqlDbType.BigInt;
                        addedIdsUDT_prm.SqlDbType = SqlDbType.Structured;
                        removedIdsUDT_prm.SqlDbType = SqlDbType.Structured;

                        // The reader is opened only to run the proc; any rows it returns are
                        // ignored.
                        using (IDataReader dataReader = Database.ExecuteReader(command)) { }
                    }

                    scope.Complete();
                }
            }
        }

        protected virtual string GetCUDProcedureName()
        {
            return null;
        }

        /// <summary>
        /// Salvar um objeto com opçãoe em Up Sert
        /// </summary>
        /// <param name="entity">Objeto a ser tentado Inserir(novo) ou atualizado (antigo)</param>
        public virtual void Save(T entityToSave, bool forceUpSert)
        {
            if (entityToSave == null)
                throw new ArgumentNullException("entityToSave");

            this.ValidateBusinessTransactionContext();
            try
            {
                entityToSave.IsAccessingPersistence = true;

                // With forceUpSert, an insert that fails with SqlException on an entity marked new
                // is treated as "row already exists" and retried as an update.
                if (forceUpSert) // implementação alternativa pra certos casos onde quero a certeza de que vou salvar na database, mesmo pagando o athlon de verificar no bd.
                {
                    // verificar se é insert ou update
                    bool wasUpdate = false;
                    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                    {
                        if (entityToSave.IsNew)
                        {
                            try
                            {
                                this.Insert(entityToSave);
                            }
                            catch (SqlException)
                            {
                                // se der erro de primaryKey
                                wasUpdate = true;
                            }
                        }
                        else
                        {
                            // Update
                            this.Update(entityToSave);
                        }

                        // The first scope is not completed after a failed insert, so the ambient
                        // transaction rolls back the partial insert before the update runs in a
                        // fresh scope.
                        if (!wasUpdate)
                        {
                            // ok só fecho o scope caso tenha sido inserido, e tenho de garantir insert
                            scope.Complete();
                        }
                    }

                    // update
                    if (wasUpdate)
                    {
                        // If an outer ambient transaction exists, Required joins it; in that case
                        // the rollback of the inner scope dooms the outer one and this update
                        // cannot commit.
                        using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                        {
                            // Update
                            this.Update(entityToSave);
                            scope.Complete();
                        }
                    }
                }
                else if (entityToSave.IsNew)
                {
                    // Insert
                    this.Insert(entityToSave);
                }
                else
                {
                    // Update
                    this.Update(entityToSave);
                }

                // salvando resources.
                if (entityToSave.HasMultiLanguageAttributes)
                {
                    // Resource rows are saved after the entity itself, so a newly inserted entity
                    // already has its Id when its multi-language entries are written.
                    this.EntityResourcesBulkCUD(entityToSave.EntityName + "_Resources", entityToSave.GetMultiLanguageEntries());
                }
            }
            finally
            {
                // IsAccessingPersistence is reset even if Insert or Update throws.
                entityToSave.IsAccessingPersistence = false;
            }
        }

        /// <summary>
        /// Metodo utilizado para automatizar a chamada a procedure generica de bulk insert/update/delete.
        /// Esta procedure lanca o comportamento padrao para as procs bulk do framework, de lancar bulk cud com resultset de 2 colunas idInserted e idDeleted
        /// no resultset.
        /// </summary>
        /// <param name="tableName">nome da tabela do database, ou seja da base noData.dbo.XXX aqui passar o XXX_Resources por exemplo.</param>
        /// <param name="entries">Entradas da tabela a serem inseridas/atualizadas</param>
        private void EntityResourcesBulkCUD(string tableName, List<MultiLanguageEntry> entries)
        {
            if (String.IsNullOrWhiteSpace(tableName))
            {
                throw new ArgumentNullException("tableName");
            }

            if (entries == null)
            {
                throw new ArgumentNullException("entries");
            }

            if (!BusinessTransaction.HasCurrentContext)
            {
                throw new InvalidOperationException("There is no BusinessTransactionContext set!");
            }

            BusinessTransaction btc = BusinessTransaction.CurrentContext;

            // An empty entries list makes no database call at all.
            if (entries.Count != 0)
            {
                // juntando nome da tabela base com a proc "template" de atualizacao em bulk.
                string procName = tableName + "BulkCUD";

                // criando os parametros da proc.
                MultiLanguageEntryInsertUpdateTable paramInsertUpdateValues = new MultiLanguageEntryInsertUpdateTable();
                DeleteTable paramDeleteValues = null;

                bool bRootEntity = !btc.AlreadyHasRoot;

                // setando o valores da UDT de insert/update
                int order = 0;
                // PersistOrder numbers the entries from 0 in list order, for example three entries
                // get 0, 1 and 2, so the bulk proc receives them in a stable order.
                foreach (var entry in entries)
                {
                    // setando order
                    entry.PersistOrder = order++;
                    paramInsertUpdateValues.Add(entry);
                }

                if (paramInsertUpdateValues.Count == 0)
                {
                    paramInsertUpdateValues = null;
                }

                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    // paramDeleteValues is never set in this method, so the proc runs exactly when
                    // there is at least one insert/update entry.
                    if (paramInsertUpdateValues != null || paramDeleteValues != null)
                    {
                        #region Performance

                        Stopwatch sw_tmp = null;
                        if (!Debugger.IsAttached)
                        {
                            sw_tmp = new Stopwatch();
                            sw_tmp.Start();
                        }

                        #endregion Performance

                        using (DbCommand command = Database.GetStoredProcCommand(procName))
                        {
                            // incrementando contador de hits na Database
                            CommonSettings.TotalDatabaseHit++;

                            // setando os parametros da proc no command
                            SqlCommand sqlcommand = (SqlCommand)command;
                            T res = new T();
                            SqlParameter newEntriesParam = sqlcommand.Parameters.AddWithValue("@ValuesCU", paramInsertUpdateValues);
                            SqlParameter paramDeleteParam = sqlcommand.Parameters.AddWithValue("@ValuesD", paramDeleteValues);

                            // metadados
                            newEntriesParam.SqlDbType = SqlDbType.Structured;
                            paramDeleteParam.SqlDbType = SqlDbType.Structured;

                            // executando command.                            
                            using (IDataReader datasource = Database.ExecuteReader(command))
                            {
                                // leitura do resulset de retorno das afetações no database.

                                if (paramInsertUpdateValues != null)
                                {
                                    // registrando update e inserção de informações dos Resources
                                    for (int i = 0, ii = paramInsertUpdateValues.Count; i < ii; i++)
                                    {
                                        MultiLanguageEntry entry = paramInsertUpdateValues[i];

                                        datasource.Read(); // retira o resultado de ids cinseridos e removidos da operação, desnecessário aqui.
                                    }
                                }
                            }
                        }

                        #region Performance

                        if (!Debugger.IsAttached)
                        {
                            sw_tmp.Stop();
                        }

                        #endregion Performance
                    }

                    scope.Complete();
                }
            }
        }

        /// <summary>
        /// Atualizar um Objeto
        /// </summary>
        /// <param name="entity">Objeto a ser Atualizado</param>
        public virtual void Update(T entity)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");

            // verifica se a UpdateProc esta definida.
            if (!this.IsUpdateProcDefined)
            {
                // se a sobrescrita deste metodo na classe derivada chamou o base.Update(...), algo esta errado.
                throw new NotSupportedException();
            }

            #region Validate

            this.ValidateBusinessTransactionContext();

            #endregion Validate

            #region Entity Not Identified Experience

            // verifica se este novo objeto será a raiz desta BT, assim o Id do mesmo deverá ser atualizado
            bool bRootEntity = !BusinessTransaction.CurrentContext.AlreadyHasRoot;

            if (ShouldCreateNIELog)
            {
                if (bRootEntity)
                {
                    // colocando essa instancia como a raiz da BT
                    BusinessTransaction.CurrentContext.RootNIE = entity;
                }

                // criando o Log de Experiencia de Entidades NIE
                NIELog nieLog_tmp = CreateNewNIELogForUpdate(entity, this.ShouldIndexNIEData, bRootEntity);

                // adicionando no mapping de entidades Processadas, para evitar ciclos na serialização dos NIE Logs
                BusinessTransaction.CurrentContext.AddEntityToProcessedList(nieLog_tmp);
            }

            #endregion Entity Not Identified Experience

            // transação deve ser obrigatória
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                // faz com que classes derivadas tenham um ponto para customizar seus udpdates.
                this.OnBeforeUpdate(entity);

                // When IsDirty is false, no update proc is run and VersionNumber does not change,
                // but UpdateChildren, RefreshResources and the Update events still run.
                if (entity.IsDirty) // Se foi modificado é que vou atualizar, veja no Set das propriedades onde bate em MarkAsModified()
                {
                    #region Performance

                    Stopwatch sw_tmp = null;

                    if (!Debugger.IsAttached)
                    {
                        sw_tmp = new Stopwatch();
                        sw_tmp.Start();
                    }

                    #endregion Performance

                    using (DbCommand command = Database.GetStoredProcCommand(this.UpdateProc))
                    {
                        // incrementando contador de hits na Database
                        CommonSettings.TotalDatabaseHit += 1;

                        AddUpdateParameters(command, entity);

                        if (!(entity is BaseReferenceDataEntity))
                        {
                            FillMetadataToUpdate(command, entity);
                        }

                        try
                        {
                            if (!(entity is BaseReferenceDataEntity))
                            {
                                // The update proc must return the new version number as a boxed
                                // int; FillMetadataToUpdate sent the old VersionNumber, which the
                                // proc can use for an optimistic concurrency check.
                                entity.VersionNumber = (int)Database.ExecuteScalar(command);
                            }
                            else
                            {
                                Database.ExecuteScalar(command);
                            }

                            entity.IsDirty = false;
                        }
                        catch (Exception ex)
                        {
                            #region Analyse formatted exception

                            if (ex.Message != null)
                            {
                                // preprocessar erro concorrencia no assincrono
                                if (ex.Message.IndexOf("***ERROR234") > -1)
                                {
                                    // A reconciliação das entidades é feita separadamente no manager assincrono
                                    throw new ConcurrentUpdateException
                                    (
                                        entity,
                                        this.GetById(entity.Id),
                                        this.GetById(entity.Id, null, true),
                                        ex,
                                        BusinessTransaction.CurrentContext.ConcurrentSavingBehaviour
                                    );
                                }
                            }

                            #endregion Analyse formatted exception

                            throw;
                        }
                    }

                    #region Performance

                    if (!Debugger.IsAttached)
                    {
                        sw_tmp.Stop();
                    }

                    this.AddStoredProcLog(this.UpdateProc, sw_tmp == null ? 0 : Convert.ToInt32(sw_tmp.ElapsedMilliseconds), 1, 1);

                    #endregion Performance
                }

                // Deve ser informado indicando que o objeto deve ter seus filhos atualizados.
                if (entity.UpdateChildren)
                {
                    UpdateChildren(entity);
                }

                //incremento da série se for o caso desejado do Counter.
                RefreshResources(entity);

                scope.Complete();
            }

            // lançando eventos do log de experiencia
            this.OnEntityUpdated(entity);

            #region Outdate Component Avoidance

            // se efetivamente foi uma atualização, é o tipo que está na Unit of Work, veja se está no cache e atualiza ele.
            RepositoryContext rc_tmp = RepositoryContext.Current;
            if (rc_tmp != null)
            {
                // se não está na lista de updatad units adiciona proque esse pode estar desatualizado
                // uma vez que eu fiz o update do mesmo mas ele não estava no cache da unit, incoerencia
                // superada por esse codigo.

                if (!rc_tmp.ContainsEntity<T>(entity.Id))
                    rc_tmp.AddEntity(_itemType, entity);
            }

            #endregion Outdate Component Avoidance

            // corrigindo raiz de NIE, para as proximas chamadas aos eventos serem da raiz.
            if (bRootEntity)
            {
                BusinessTransaction.CurrentContext.RootNIE = null;
            }
        }

        /// <summary>
        /// Cria uma NIE log com as informações basicas para a atualização de uma entidade
        /// </summary>
        /// <param name="entity">Entidade que terá a NIE log criada</param>
        /// <param name="bIndexData">Indica se a Log será indexada em seguida.</param>
        /// <param name="isRoot">Indica se a entidade sendo persistida é a raiz da Transação de Negócio.</param>
        /// <returns>A Log criada</returns>
        private static NIELog CreateNewNIELogForUpdate(T entity, bool bIndexData, bool isRoot)
        {
            return new NIELog
           {
               Action = NIEActionEnum.Update,
               NIEId = entity.Id,
               NIEVersionNumber = entity.VersionNumber,
               NIEClassName = entity.ClassName,
               IndexState = bIndexData == true ? NIELogIndexStateEnum.Pending : NIELogIndexStateEnum.Done,
               NIENickname = entity.GetNickName(),
               IsRoot = isRoot,
               IsVisibleToUser = entity.IsVisibleToUser(),
               NIEEntityUniqueCode = entity.GetEntityUniqueCode
           };
        }

        protected void FillMetadataToInsert(DbCommand command, T entity)
        {
            BusinessTransaction btc = BusinessTransaction.CurrentContext;

            if (HasDefaultAuditFields)
            {
                Database.AddInParameter(command, "CreateAuthor", DbType.String, btc.ResponsibleUser);
                Database.AddInParameter(command, "CreateSubstitute", DbType.String, btc.RepresentativeUser);
                Database.AddInParameter(command, "CreateCompanyCode", DbType.String, btc.GetCompanyCode());

                if (btc.LoginUserRole != null)
                {
                    // The role is narrowed to short before it is sent as Int32; a role with no
                    // value is sent as DBNull.
                    Database.AddInParameter(command, "CreateSubstituteRole", DbType.Int32, (short)btc.LoginUserRole.Value);
                }
                else
                {
                    Database.AddInParameter(command, "CreateSubstituteRole", DbType.Int32, DBNull.Value);
                }

                Database.AddInParameter(command, "CreateAppName", DbType.String, btc.ClientApplicationName);

                Database.AddInParameter(command, "CreateTransactionId", DbType.Guid, btc.UniqueId);

            }

            // CreateDate is always sent, even when HasDefaultAuditFields is false, and it is the
            // client application time converted to UTC.
            Database.AddInParameter(command, "CreateDate", DbType.DateTime2, btc.ClientApplicationDateTime.ToUniversalTime());
        }

        protected void FillMetadataToUpdate(DbCommand command, T entity)
        {
            BusinessTransaction btc = BusinessTransaction.CurrentContext;

            if (HasDefaultAuditFields)
            {
                Database.AddInParameter(command, "AuditIsVisible", DbType.Boolean, GetDbValue(true));

                Database.AddInParameter(command, "VersionAuthor", DbType.String, btc.ResponsibleUser);
                Database.AddInParameter(command, "VersionCompanyCode", DbType.String, btc.GetCompanyCode());
                Database.AddInParameter(command, "VersionDate", DbType.DateTime2, btc.ClientApplicationDateTime.ToUniversalTime());
                Database.AddInParameter(command, "VersionSubstitute", DbType.String, btc.RepresentativeUser);

                if (btc.LoginUserRole != null)
                {
                    Database.AddInParameter(command, "VersionSubstituteRole", DbType.Int32, (short)btc.LoginUserRole.Value);
                }
                else
                {
                    Database.AddInParameter(command, "VersionSubstituteRole", DbType.Int32, DBNull.Value);
                }

                Database.AddInParameter(command, "VersionAppName", DbType.String, btc.ClientApplicationName);
                Database.AddInParameter(command, "VersionTransactionId", DbType.Guid, btc.UniqueId);
            }

            // VersionNumber is always sent, even for entities without audit fields.
            Database.AddInParameter(command, "VersionNumber", DbType.Int32, entity.VersionNumber);
        }

        /// <summary>
        /// Atualizar filhos aninhados e que compoem este objeto, customizar conforme propriedades dos objetos
        /// </summary>
        /// <param name="entity">Lote de filhos devidamente aninhados a serem gravados</param>
        protected virtual void UpdateChildren(T entity)
        {
            return;
        }

        /// <summary>
        /// Atualiza os caches do repositório atual, referente a uma entidade de cache (Cached Entity), a partir de 
        /// uma entidade passada em um cenário de cache de referências.
        /// </summary>
        /// <typeparam name="TCache">
        /// Entidade Cached, que já é guardada de alguma maneira no cache de entidades e terá sua referencia atualizada.
        /// </typeparam>
        /// <param name="args">Argumentos de evento seguido pelo handler principal das entidades de seu repositório.</param>
        /// <param name="entityMethod">
        /// Função interna do repositório para extrair de dentro do args a entidade principal que contem a entidade de cache.
        /// </param>
        /// <param name="cachedEntityMethod">
        /// Função interna do repositório para extrair a instancia de TCache a partir da entidade extraida no argumento anterior.
        /// </param>
        /// <param name="updateReferenceMethod">
        /// Função interna do repositório que recebe a entidade principal e a entidade de cache e faça a atualização no cache.
        /// </param>
        protected void UpdateCachedReferences<TCache>(RepositoryEventArgs<TCache> args, Func<RepositoryEventArgs<TCache>, T> entityMethod, Func<T, TCache> cachedEntityMethod, Action<T, TCache> updateReferenceMethod) where TCache : BaseEntity
        {
            if (UseCache())
            {
                lock (CACHE_LOCK_OBJECT)
                {
                    // obter entidade principal
                    T entity = entityMethod(args);

                    if (entity != null)
                    {
                        // obter entidade auto-cached
                        TCache cachedEntity = cachedEntityMethod(entity);

                        switch (args.CRUDOperation)
                        {
                            case RepositoryCRUDOperation.Create:
                            case RepositoryCRUDOperation.Update:
                                // On create or update, the reference is changed only when the
                                // cached object is not already the event's instance; a delete
                                // clears the reference by passing null.
                                if (!ReferenceEquals(cachedEntity, args.TypedEntity))
                                {
                                    updateReferenceMethod(entity, args.TypedEntity);
                                }
                                break;

                            case RepositoryCRUDOperation.Delete:
                                updateReferenceMethod(entity, null);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sobrecarga para coleções de entidades de cache (Cached Entities); não realiza nenhuma atualização.
        /// </summary>
        /// <typeparam name="TCache">
        /// Entidade Cached, que já é guardada de alguma maneira no cache de entidades.
        /// </typeparam>
        /// <param name="args">Argumentos de evento seguido pelo handler principal das entidades de seu repositório.</param>
        /// <param name="entityMethod">
        /// Função interna do repositório para extrair de dentro do args a entidade principal que contem a coleção de entidade de cache.
        /// </param>
        /// <param name="cachedListMethod">
        /// Função interna do repositório para extrair uma lista da instancia de TCache a partir da entidade extraida no argumento anterior.
        /// </param>
        protected void UpdateCachedReferences<TCache>(RepositoryEventArgs<TCache> args, Func<RepositoryEventArgs<TCache>, T> entityMethod, Func<T, IList<TCache>> cachedListMethod) where TCache : BaseEntity
        {
        }

        /// <summary>
        /// Verifica se a instancia da classe está respeitando as pŕe-condições do seu caching.
        /// </summary>
        protected override bool UseCache()
        {
            return base.UseCache() && UseEntityCache();
        }

        /// <summary>
        /// Indica no nível da entidade se o caching deve ser usado ou não.
        /// NOTA: assegurar que chamou o UseCache() da super classe antes de expandir a lógica na classe derivada.
        /// </summary>
        protected virtual bool UseEntityCache()
        {
            return false;
        }

        #endregion Modeled Methods

        /// <summary>
        /// Retorna uma lista de identificadores das entidades que podem conter essa como referencia
        /// </summary>
        /// <returns>A lista de nomes das entidades usados no esqueleto da Transação de negócio</returns>
        public virtual List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> entityNameList = new List<string>();

            return entityNameList;
        }

        public bool CreateNIELog()
        {
            return ShouldCreateNIELog;
        }

        public bool IndexNIEData()
        {
            return ShouldIndexNIEData;
        }

        object IEntityRepository.ExecuteScalar(RepositoryParameterCollection parameters, string procName)
        {
            return ExecuteScalar(parameters, procName);
        }

        public static int EntityRepositoryCacheCount
        {
            get { return _cacheManager.Count; }
        }

        public void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason)
        {
            // Refresh is the cache-expiry callback; it keeps _ids in step with entries the cache
            // manager drops. expiredValue must be a BaseEntity, or the cast throws.
            _ids.Remove(((BaseEntity)expiredValue).Id);
        }

        /// <summary>
        /// Ids das entidades armazenadas no cache deste repositorio.
        /// </summary>
        private HashSet<long> _ids = new HashSet<long>();

        /// <summary>
        /// Indica o numero de entidades cacheadas deste repositorio.
        /// </summary>
        public long CachedEntitiesCount { get { return _ids.Count; } }
    }
}
