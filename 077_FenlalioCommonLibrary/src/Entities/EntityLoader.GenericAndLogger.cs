/*
 * Loads a list of entities through a fixed sequence of steps and keeps per-transaction totals of
 * how many entities each load returned and how long it took. LoadEntities marks every entity
 * Loading and builds an Id-to-entity map, then runs the subclass's loading and extra loading, and
 * finally marks the entities Ready. The protected helpers fetch child rows and bridge rows in
 * pages of 500, and they time association loads when instrumentation is on. Those timings go to
 * EntityLoaderLogger, which adds them up by loader class and association and also by entity type,
 * then writes one summary message from CommitLogs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Class that holds hierarch logic for loading entities.
    /// </summary>
    public abstract class EntityLoader<T> : EntityLoader
        where T : IEntity
    {
        /// <remarks/>
        protected IList<T> entitiesToLoad;
        /// <remarks/>
        protected Dictionary<Int64, T> entitiesMapper;

        /// <remarks/>
        protected EntityLoader(IList<T> entitiesToLoad)
            : base()
        {
            // The list is held by reference, and LoadEntities does nothing while it is null or
            // empty.
            this.entitiesToLoad = entitiesToLoad;
        }

        /// <remarks/>
        protected EntityLoader(IList<T> entitiesToLoad, EntityLoader parentLoader)
            : base(parentLoader)
        {
            this.entitiesToLoad = entitiesToLoad;
        }

        /// <summary>
        /// Loads the requested entities in the loader.
        /// </summary>
        public void LoadEntities()
        {            
            // A null or empty list skips every step, so entitiesMapper keeps its previous value
            // (null on a new loader) and no entity state changes.
            if (entitiesToLoad != null && entitiesToLoad.Count > 0)
            {
                // The map is built and entities are marked Loading before the subclass steps run,
                // and they are marked Ready only after those steps finish. There is no try/finally
                // here, so if any step throws, CleanUpEntities is skipped and the entities stay in
                // Loading.
                SetUpEntities();
                LoadEntitiesInternal();
                LoadExtraEntities();
                CleanUpEntities();
            }
        }

        /// <remarks/>
        protected virtual void LoadExtraEntities() { }
        /// <remarks/>
        protected abstract void LoadEntitiesInternal();


        /// <remarks/>
        protected EntityList<CT> LoadChilds<CT>(EntityIdListDataRecord entityIds, Func<EntityIdListDataRecord, long?, long?, EntityList<CT>> childRetriever)
            where CT : BaseEntity
        {
            // Pages are requested as bounds of 1–500, then 501–1000, then 1001–1500, and so on.
            // The loop stops as soon as a page is null or has HasMoreEntities false.
            long beginExec = 1;
            long endExec = 500;
            EntityList<CT> childs = default(EntityList<CT>);
            EntityList<CT> retList = new EntityList<CT>();

            do
            {
                childs = childRetriever(entityIds, beginExec, endExec);
                // A null or empty page adds nothing, but a non-null empty page with
                // HasMoreEntities set still lets the loop continue.
                if (childs != null && childs.Count > 0) { retList.AddRange(childs); }

                //increment beginExec and endExec by 500 for the next time
                beginExec += 500;
                endExec += 500;
            }
            while (childs != null && childs.HasMoreEntities);

            // The result is always a new list, even when every page was null or empty.
            return retList;
        }
        /// <remarks/>
        protected AggregationBridgeMapper LoadAggregationMapper(EntityIdListDataRecord entityIds, Func<EntityIdListDataRecord, long?, long?, EntityList<LongValuePair>> bridgeRetriever)
        {
            // Every page of bridge rows is collected first, and the mapper is then built from the
            // combined list.
            EntityList<LongValuePair> mappingTable = GetAggregationMapper(entityIds, bridgeRetriever);
            AggregationBridgeMapper mapper = new AggregationBridgeMapper(mappingTable);
            return mapper;
        }
        private EntityList<LongValuePair> GetAggregationMapper(EntityIdListDataRecord entityIds, Func<EntityIdListDataRecord, long?, long?, EntityList<LongValuePair>> bridgeRetriever)
        {
            // Uses the same 500-row paging and stop rule as LoadChilds, but collects LongValuePair
            // rows.
            long beginExec = 1;
            long endExec = 500;
            EntityList<LongValuePair> aggregation = default(EntityList<LongValuePair>);
            EntityList<LongValuePair> retList = new EntityList<LongValuePair>();

            do
            {
                aggregation = bridgeRetriever(entityIds, beginExec, endExec);
                if (aggregation != null && aggregation.Count > 0) { retList.AddRange(aggregation); }

                //increment beginExec and endExec by 500 for the next time
                beginExec += 500;
                endExec += 500;
            }
            while (aggregation != null && aggregation.HasMoreEntities);
            return retList;
        }
        private void SetUpEntities()
        {
            entitiesMapper = CreateEntitiesMapper();
            SetEntitiesLoadingState();
        }
        private void CleanUpEntities()
        {
            ClearLoadingState();
        }
        private Dictionary<Int64, T> CreateEntitiesMapper()
        {
            Dictionary<Int64, T> res = new Dictionary<Int64, T>();
            if (entitiesToLoad != null && entitiesToLoad.Count > 0)
            {
                foreach (T entity in entitiesToLoad)
                {
                    // When Ids are duplicated, the first entity wins. For example, a list of A(Id
                    // 5) and B(Id 5) gives the map {5: A}, while B still has its state changed
                    // because the state loops walk the whole list.
                    if (!res.ContainsKey(entity.Id))
                    {
                        res.Add(entity.Id, entity);
                    }
                }
            }
            return res;
        }
        private void SetEntitiesLoadingState()
        {
            if (entitiesToLoad != null && entitiesToLoad.Count > 0)
            {
                foreach (T entity in entitiesToLoad)
                {
                    entity.RuntimeState = BaseEntityStateEnum.Loading;
                }
            }
        }
        private void ClearLoadingState()
        {
            if (entitiesToLoad != null && entitiesToLoad.Count > 0)
            {
                foreach (T entity in entitiesToLoad)
                {
                    entity.RuntimeState = BaseEntityStateEnum.Ready;
                }
            }
        }

        /// <remarks/>
        protected EntityList<CT> LoadAssociation<CT>(String associationType, String entityType, EntityIdListDataRecord entityIds, Func<EntityIdListDataRecord, EntityList<CT>> associationLoader)
            where CT : BaseEntity
        {
            // Both timestamps stay null when instrumentation is off, and nothing is logged in that
            // case.
            Nullable<DateTime> startExec = null;
            Nullable<DateTime> endExec = null;

            if (CommonSettings.InstrumentationEnabled)
            {
                startExec = DateTime.UtcNow;
            }
            EntityList<CT> entities = associationLoader(entityIds);
            if (CommonSettings.InstrumentationEnabled)
            {
                endExec = DateTime.UtcNow;
                // A null result is logged with a count of 0 and is still returned as null.
                // ClassName and logger come from the base EntityLoader.
                logger.AddLogItem(ClassName, associationType, entityType, (entities != null ? entities.Count : 0), startExec, endExec);
            }
            return entities;
        }
    }

    #region Logger Part
    /// <summary>
    /// Singleton that Logs EntityLoader information.
    /// The logger is thread based.
    /// </summary>
    public sealed class EntityLoaderLogger
    {
        private const String LOG_MESSAGE_HEADER = "EntityLoader execution in transaction {0}";
        private const String LOG_MESSAGE_SPLITTER = "----------------------------------------------";
        /// <summary>
        /// Filled by EntityLoaderLogItem.GetMessage as entity type, summed count and summed
        /// milliseconds. For example, "Order", 15 and 35 give "Order : 15 entities loaded in 35
        /// miliseconds."
        /// </summary>
        internal const string LOG_ENTRY_PATTERN = "{0} : {1} entities loaded in {2} miliseconds.";

        Guid transactionExecutionId;
        /// <summary>
        /// entitiesByLoader maps a loader class name to a group keyed by association name.
        /// entitiesByType keeps totals per entity type across all loaders.
        /// </summary>
        private Dictionary<String, EntityLoaderGroup> entitiesByLoader = null;
        private Dictionary<String, EntityLoaderLogItem> entitiesByType = null;

        /// <remarks/>
        public EntityLoaderLogger(Guid transactionExecutionId)
            : base()
        {
            this.transactionExecutionId = transactionExecutionId;
            this.entitiesByLoader = new Dictionary<string, EntityLoaderGroup>();
            this.entitiesByType = new Dictionary<string, EntityLoaderLogItem>();
        }

        /// <remarks/>
        public void AddLogItem(String loaderClassName, String associationName, String entityType, Int32 entityCount, Nullable<DateTime> startTime, Nullable<DateTime> endTime)
        {
            EntityLoaderGroup entityLoaderGroup = null;
            EntityLoaderLogItem entityLogged = null;
            EntityLoaderLogItem entityTypeLogged = null;

            // Both times must have values, because Nullable.Value throws InvalidOperationException
            // on null.
            TimeSpan duration = endTime.Value - startTime.Value;

            #region get log collections
            if (!entitiesByLoader.TryGetValue(loaderClassName, out entityLoaderGroup))
            {
                entityLoaderGroup = new EntityLoaderGroup();
                entityLoaderGroup.LoaderClassName = loaderClassName;
                entitiesByLoader.Add(loaderClassName, entityLoaderGroup);
            }

            // An association's item takes its EntityClassName from the first call. Later calls for
            // the same loader and association add into that item even if their entityType differs.
            if (!entityLoaderGroup.TryGetValue(associationName, out entityLogged))
            {
                entityLogged = new EntityLoaderLogItem();
                entityLogged.EntityClassName = entityType;
                entityLoaderGroup.Add(associationName, entityLogged);
            }

            if (!entitiesByType.TryGetValue(entityType, out entityTypeLogged))
            {
                entityTypeLogged = new EntityLoaderLogItem();
                entityTypeLogged.EntityClassName = entityType;
                entitiesByType.Add(entityType, entityTypeLogged);
            }
            #endregion

            #region update log entry
            // Each call adds to both tallies. For example, calls of 10 entities in 20 ms and 5
            // entities in 15 ms for the same association and type leave 15 entities and 35 ms in
            // each tally.
            entityLogged.Add(entityCount, duration.TotalMilliseconds);
            entityTypeLogged.Add(entityCount, duration.TotalMilliseconds);
            #endregion
        }

        /// <remarks/>
        public void CommitLogs()
        {
            StringBuilder message = new StringBuilder();
            message.AppendLine();
            message.AppendFormat(LOG_MESSAGE_HEADER, transactionExecutionId);
            message.AppendLine();
            message.AppendLine(LOG_MESSAGE_SPLITTER);

            if(entitiesByLoader.Count > 0)
            {
                foreach (EntityLoaderGroup entityLoaders in entitiesByLoader.Values)
                {
                    // The {1} argument ends the loader name line with a newline. The association
                    // entries that follow are prefixed with a tab and dash.
                    message.AppendFormat("{0} : {1}", entityLoaders.LoaderClassName, Environment.NewLine);
                    if (entityLoaders.Count > 0)
                    {
                        foreach (EntityLoaderLogItem entityLog in entityLoaders.Values)
                        {
                            message.AppendFormat("{0} - {1}", "\t", entityLog.GetMessage());
                        }
                    }
                }
                // The splitter is written only when at least one loader group exists, and the same
                // holds for the type section below.
                message.AppendLine(LOG_MESSAGE_SPLITTER);
            }

            if (entitiesByType.Count > 0)
            {
                foreach (EntityLoaderLogItem entityLog in entitiesByType.Values)
                {
                    message.AppendLine(entityLog.GetMessage());
                }
                message.AppendLine(LOG_MESSAGE_SPLITTER);
            }
            // The summary is sent as a single message at Error level. Nothing here clears the
            // dictionaries, so a second call repeats the same totals plus anything added since.
            Helpers.LogHelper.Instance.Error(message.ToString());
        }

    }

    /// <summary>
    /// Holds the running totals for one loader class, keyed by association name.
    /// </summary>
    internal class EntityLoaderGroup : Dictionary<String, EntityLoaderLogItem>
    {
        public String LoaderClassName;
    }

    internal class EntityLoaderLogItem
    {
        public String EntityClassName = null;
        public Int32 EntityCount = 0;
        public Double TotalMilliseconds = 0;

        public String GetMessage()
        {
            return String.Format(EntityLoaderLogger.LOG_ENTRY_PATTERN, EntityClassName, EntityCount, TotalMilliseconds);
        }

        /// <summary>
        /// Adds to the totals and never resets them.
        /// </summary>
        public void Add(Int32 entityCount, Double milliseconds)
        {
            this.EntityCount += entityCount;
            this.TotalMilliseconds += milliseconds;
        }
    }
    #endregion
}
