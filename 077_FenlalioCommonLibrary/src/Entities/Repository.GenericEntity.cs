/*
 * Runs stored procedures through an Enterprise Library Database and turns their results into
 * entities of type T, into IFillable result objects or into scalars. Each call builds a
 * stored-procedure command, adds parameters with AddRepositoryParameters, counts the hit in
 * CommonSettings.TotalDatabaseHit, executes, and records elapsed time with AddStoredProcLog.
 * Scalar and entity reads wrap failures with a parameter dump from CreateDetailException before
 * rethrowing. Entity reads consult up to three layers before building a row: query results held by
 * RepositoryContext.Current under a parameter hash code, the repository cache that subclasses
 * supply through the virtual cache hooks, and the context's per-type entity map. List reads page
 * by asking for one row beyond EndIdx, so they can tell whether another page exists.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;
using System.Transactions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Configuration;
using System.Text;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Base for repositories of one entity type. Here the cache hooks do nothing, report no entry
    /// or return null, so caching only takes effect when a subclass overrides them and UseCache is
    /// true.
    /// </summary>
    public abstract class Repository<T> : Repository where T : BaseEntity, new()
    {
        /// <summary>
        /// App setting read once into _useCache.
        /// </summary>
        private const string USE_CACHE_KEY = "UseRepositoryCache";
        /// <summary>
        /// Procedure called by Ping.
        /// </summary>
        private const string PING_STORED_PROC_NAME = "[dbo].[Ping]";
        /// <summary>
        /// Guards the check-then-add in ProcessDataReaderRow. Being an instance field, it does not
        /// order calls made through different repository instances.
        /// </summary>
        protected readonly object CACHE_LOCK_OBJECT = new object();
        /// <summary>
        /// Type key for RepositoryContext entity lookups; only the named constructor sets it.
        /// </summary>
        protected Type _itemType;

        /// <summary>
        /// Backing field for Database; the setter or RefreshDatabase can replace it.
        /// </summary>
        private Database databaseObj;
        /// <summary>
        /// Kept so RefreshDatabase can rebuild the Database; null after the parameterless
        /// constructor.
        /// </summary>
        private string _databaseName;

        /// <summary>
        /// Resolves databaseName through DatabaseFactory once and records T as the item type used
        /// for context lookups.
        /// </summary>
        public Repository(string databaseName): this()
        {
            _databaseName = databaseName;
            databaseObj = DatabaseFactory.CreateDatabase(databaseName);
            _itemType = typeof(T);

        }

        /// <summary>
        /// Leaves Database, the name and _itemType unset. Database must be assigned through the
        /// property before any Execute or Get call, and RefreshDatabase then does nothing.
        /// </summary>
        public Repository()
        {
            
        }

        /// <summary>
        /// Every command in this class is created and run on the current value, read on each call,
        /// so assigning it redirects all later calls.
        /// </summary>
        public Database Database
        {
            get
            {
                return databaseObj;
            }
            set
            {
                databaseObj = value;
            }
        }

        /// <summary>
        /// Passed as the second argument of BaseEntity.Fill for every row this class materialises;
        /// subclasses can override it per entity type.
        /// </summary>
        protected virtual bool HasDefaultAuditFields => true;

        /// <summary>
        /// Converts sleep milliseconds to TimeSpan text and sends it as the string parameter Sleep,
        /// so 1500 becomes "00:00:01.5000000". The row count is discarded, and the call is logged
        /// like any ExecuteNonQuery.
        /// </summary>
        public virtual void Ping(int sleep)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("Sleep", DbType.String, new TimeSpan(0, 0, 0, 0, sleep).ToString());

            ExecuteNonQuery(parameters, PING_STORED_PROC_NAME);
        }

        /// <summary>
        /// Replaces whatever Database holds, including one assigned through the setter, with a
        /// fresh instance for the stored name. Without a stored name, the current instance is kept.
        /// </summary>
        public void RefreshDatabase()
        {
            if (_databaseName != null)
            {
                databaseObj = DatabaseFactory.CreateDatabase(_databaseName);
            }
        }

        /// <summary>
        /// Called by ProcessDataReaderRow while CACHE_LOCK_OBJECT is held, and only after
        /// HasEntityInCache reported no entry for the id.
        /// </summary>
        protected virtual void AddToCache(T entityToAdd)
        {
        }

        /// <summary>
        /// Returns the cached or context instance for the row's Id column. It returns null when the
        /// result set has no Id column or nothing is held, and the caller then materialises the
        /// row.
        /// </summary>
        protected T CheckDataReaderRowForCachedEntity(IDataReader dr, bool ignoreCaches)
        {
            T retVal = null;
            // columnExists reads the reader's schema table, so this check costs a schema read on
            // every call.
            if (columnExists(dr, "Id"))
            {
                retVal = CheckDataReaderRowForCachedEntity(dr, dr.GetInt64(dr.GetOrdinal("Id")), ignoreCaches);
            }

            return retVal;
        }

        /// <summary>
        /// Checks the repository cache first and the context entity map second. With ignoreCaches,
        /// both are skipped and null is returned, which forces a fresh materialisation.
        /// </summary>
        private T CheckDataReaderRowForCachedEntity(IDataReader dr, long recordId, bool ignoreCaches)
        {
            T retVal = null;
            if (!ignoreCaches)
            {
                RepositoryContext context = RepositoryContext.Current;
                // A cache hit wins over the context copy, so callers get the shared cache instance
                // whenever both hold the id.
                if (UseCache() && HasEntityInCache(recordId))
                {
                    retVal = GetCachedEntity(recordId);
                }
                else if (context != null && context.ContainsEntity(_itemType, recordId))
                {
                    retVal = context.GetEntity<T>(_itemType, recordId);
                }
            }

            return retVal;
        }

        protected virtual int ExecuteNonQuery(string procName)
        {
            return ExecuteNonQuery(null, procName);
        }

        /// <summary>
        /// Returns the provider's affected-row count and logs elapsed milliseconds with both row
        /// counts as 0. Exceptions from the command pass through unwrapped, and then nothing is
        /// logged.
        /// </summary>
        public virtual int ExecuteNonQuery(RepositoryParameterCollection parameters, string procName)
        {
            int rowsAffected = 0;
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            using (DbCommand command = Database.GetStoredProcCommand(procName))
            {
                // Counted before execution, so failing calls are counted too.
                CommonSettings.TotalDatabaseHit += 1;
                AddRepositoryParameters(Database, parameters, command);

                rowsAffected = Database.ExecuteNonQuery(command);
            }

            stopWatch.Stop();
            AddStoredProcLog(procName, Convert.ToInt32(stopWatch.ElapsedMilliseconds), 0, 0);
            return rowsAffected;
        }

        
        protected virtual IDataReader ExecuteReader(string procName)
        {
            return ExecuteReader(null, procName);
        }

        /// <summary>
        /// Returns an open reader without timing or logging, so the caller owns it and must dispose
        /// it. The using block disposes only the command.
        /// </summary>
        protected virtual IDataReader ExecuteReader(RepositoryParameterCollection parameters, string procName)
        {
            using (DbCommand command = Database.GetStoredProcCommand(procName))
            {
                CommonSettings.TotalDatabaseHit += 1;
                AddRepositoryParameters(Database, parameters, command);
                return Database.ExecuteReader(command);
            }
        }

        protected virtual ReturnValueType ExecuteScalar<ReturnValueType>(string procName)
        {
            return this.ExecuteScalar<ReturnValueType>(null, procName);
        }

        /// <summary>
        /// A DBNull result leaves default(ReturnValueType), such as 0 for int, and logs 0 rows.
        /// Otherwise the value is cast directly, which for a value type is an unboxing cast needing
        /// the exact stored type: an int column read as long throws InvalidCastException. Because
        /// the cast is inside the try, that error is wrapped by CreateDetailException.
        /// </summary>
        protected virtual ReturnValueType ExecuteScalar<ReturnValueType>(RepositoryParameterCollection parameters, string procName)
        {
            ReturnValueType retVal = default(ReturnValueType);
            int rowsRetrieved = 0;

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            using (DbCommand command = Database.GetStoredProcCommand(procName))
            {
                CommonSettings.TotalDatabaseHit += 1;
                AddRepositoryParameters(Database, parameters, command);
                try
                {
                    Object obj = Database.ExecuteScalar(command);
                    if (!Convert.IsDBNull(obj))
                    {
                        retVal = (ReturnValueType)obj;
                        rowsRetrieved = 1;
                    }
                }
                catch (Exception e)
                {
                    throw CreateDetailException(e, parameters, procName, command);
                }
            }

            stopWatch.Stop();
            // Both row arguments are 1 when a value came back and 0 otherwise.
            AddStoredProcLog(procName, Convert.ToInt32(stopWatch.ElapsedMilliseconds), rowsRetrieved, rowsRetrieved);
            return retVal;
        }


        /// <summary>
        /// Same as the generic overload with object, so DBNull comes back as null.
        /// </summary>
        protected virtual object ExecuteScalar(RepositoryParameterCollection parameters, string procName)
        {
            return ExecuteScalar<object>(parameters, procName);
        }

        /// <summary>
        /// Default has no cache and returns null; overriding subclasses return their stored
        /// instance for the id.
        /// </summary>
        public virtual T GetCachedEntity(long? entityId)
        {
            return default(T);
        }

        /// <summary>
        /// Default has no cache and returns null rather than an empty list.
        /// </summary>
        public virtual IList<T> GetCachedEntities()
        {
            return null;
        }

        /// <summary>
        /// Every GetCustom overload funnels into the four-argument one, with ignoreCaches and
        /// getAuditFields false unless given.
        /// </summary>
        public virtual T GetCustom(string procName)
        {
            return GetCustom(procName, false);
        }

        public virtual T GetCustom(string procName, bool ignoreCaches)
        {
            return GetCustom(null, procName, ignoreCaches);
        }

        public virtual T GetCustom(RepositoryParameterCollection parameters, string procName)
        {
            return GetCustom(parameters, procName, false);
        }

        public virtual T GetCustom(RepositoryParameterCollection parameters, string procName, bool ignoreCaches)
        {
            return GetCustom(parameters, procName, ignoreCaches, false);
        }

        public virtual T GetCustom(string procName, bool ignoreCaches, bool getAuditFields)
        {
            return GetCustom(null, procName, ignoreCaches, getAuditFields);
        }

        /// <summary>
        /// Resolves one entity in steps and stops at the first hit. It checks a context query
        /// result under the hash of procName and parameters, then the repository cache or context
        /// map keyed by the collection's IdParameter, and finally the procedure itself. Only the
        /// first row returned is used.
        /// </summary>
        public virtual T GetCustom(RepositoryParameterCollection parameters, string procName, bool ignoreCaches, bool getAuditFields)
        {
            T retVal = null;
            // Without a parameter collection there is no key, so parameterless calls are never
            // served from or stored in the context's query results.
            string collectionHashCode = parameters != null ? parameters.GetParameterCollectionHashCode(procName) : null;

            if (!ignoreCaches && RepositoryContext.Current != null && !String.IsNullOrEmpty(collectionHashCode) && RepositoryContext.Current.ContainsQueryResult(collectionHashCode))
            {
                return (T)RepositoryContext.Current.GetQuerySingleResult(collectionHashCode);
            }

            RepositoryParameter idParam = parameters != null ? parameters.IdParameter : null;

            // Only a boxed long qualifies: an Id parameter holding an int or a string skips this
            // shortcut and goes to the database.
            if (!ignoreCaches && idParam != null && idParam.Value is long)
            {
                long id = (long)idParam.Value;
                RepositoryContext context = RepositoryContext.Current;
                if (UseCache() && HasEntityInCache(id))
                {
                    retVal = GetCachedEntity(id);
                }
                else if (context != null && context.ContainsEntity(_itemType, id))
                {
                    retVal = context.GetEntity<T>(_itemType, id);
                }
            }

            // Reached when nothing was found above, which is always the case when ignoreCaches is
            // true.
            if (retVal == null)
            {
                int rowsRetrieved = 0;

                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                using (DbCommand command = Database.GetStoredProcCommand(procName))
                {
                    CommonSettings.TotalDatabaseHit += 1;
                    AddRepositoryParameters(Database, parameters, command);
                    try
                    {
                        using (IDataReader dr = Database.ExecuteReader(command))
                        {
                            if (dr.Read())
                            {
                                // The field count of the row, not a row count, is what the log
                                // receives as its third argument.
                                rowsRetrieved = dr.FieldCount;

                                // A row whose Id is already cached or in the context comes back as
                                // that shared instance instead of a new object.
                                retVal = CheckDataReaderRowForCachedEntity(dr, ignoreCaches);

                                if (retVal == null)
                                {
                                    retVal = ProcessDataReaderRow(dr, ignoreCaches, getAuditFields);
                                }

                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw CreateDetailException(e, parameters, procName, command);
                    }
                }

                // Stored regardless of ignoreCaches and even when no row came back, so retVal may
                // be null here.
                if (!String.IsNullOrEmpty(collectionHashCode) && RepositoryContext.Current != null)
                {
                    RepositoryContext.Current.AddQuerySingleResult(collectionHashCode, retVal);
                }
                stopWatch.Stop();
                // Only the database path is logged; cache and context hits are neither timed nor
                // counted.
                AddStoredProcLog(procName, Convert.ToInt32(stopWatch.ElapsedMilliseconds), rowsRetrieved, 1);
            }

            return retVal;
        }


        protected virtual ResultSetType GetCustom<ResultSetType>(string procName, bool ignoreCaches) where ResultSetType : IFillable, new()
        {
            return GetCustom<ResultSetType>(null, procName, ignoreCaches);
        }

        /// <summary>
        /// Fills one ResultSetType from the first row only and bypasses every cache. With no rows
        /// it returns default, which is null for class types; reader errors propagate unwrapped.
        /// </summary>
        protected virtual ResultSetType GetCustom<ResultSetType>(RepositoryParameterCollection parameters, string procName, bool ignoreCaches) where ResultSetType : IFillable, new()
        {
            if (String.IsNullOrEmpty(procName))
            {
                throw new ArgumentNullException("procName");
            }

            ResultSetType retVal = default(ResultSetType);

            int rowsRetrieved = 0;

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            using (DbCommand command = Database.GetStoredProcCommand(procName))
            {
                CommonSettings.TotalDatabaseHit += 1;
                AddRepositoryParameters(Database, parameters, command);

                using (IDataReader dr = Database.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        rowsRetrieved = dr.
                            FieldCount;

                        retVal = new ResultSetType();
                        retVal.Fill(dr);
                    }
                }
            }
            stopWatch.Stop();
            AddStoredProcLog(procName, Convert.ToInt32(stopWatch.ElapsedMilliseconds), rowsRetrieved, 1);
            return retVal;
        }

        /// <summary>
        /// The list overloads funnel into the five-argument version with ignoreCaches and
        /// getAuditFields false unless given.
        /// </summary>
        public virtual EntityList<T> GetCustomList(string procName)
        {
            return GetCustomList(null, procName, false);
        }

        public virtual EntityList<T> GetCustomList(string procName, bool ignoreCaches)
        {
            return GetCustomList(null, procName, ignoreCaches);
        }

        public virtual EntityList<T> GetCustomList(RepositoryParameterCollection parameters, string procName)
        {
            return GetCustomList(parameters, procName, false);
        }

        public EntityList<T> GetCustomList(RepositoryParameterCollection parameters, string procName, bool ignoreCaches)
        {
            return GetCustomList(parameters, procName, ignoreCaches, false);
        }

        public EntityList<T> GetCustomList(string procName, bool ignoreCaches, bool getAuditFields)
        {
            return GetCustomList(null, procName, ignoreCaches, getAuditFields);
        }

        /// <summary>
        /// Builds an EntityList&lt;T&gt;, reusing cached or context instances row by row. When both
        /// StartIdx and EndIdx parameters exist, EndIdx is raised by one before the call so the
        /// procedure can return one extra row; that row is then dropped and HasMoreEntities set.
        /// forceConnectionTimeout, in seconds, overrides CommandTimeout.
        /// </summary>
        public EntityList<T> GetCustomList(RepositoryParameterCollection parameters, string procName, bool ignoreCaches, bool getAuditFields, int? forceConnectionTimeout = null)
        {
            EntityList<T> retVal = null;
            string collectionHashCode = parameters != null ? parameters.GetParameterCollectionHashCode(procName) : null;
            if (!ignoreCaches && RepositoryContext.Current != null && !String.IsNullOrEmpty(collectionHashCode) && RepositoryContext.Current.ContainsQueryResult(collectionHashCode))
            {
                // A hit returns the stored list as it was stored, without running the procedure or
                // the paging checks.
                return (EntityList<T>)RepositoryContext.Current.GetQueryResult(collectionHashCode);
            }

            if (retVal == null) // was not populated from context
            {
                // Stays int.MaxValue unless StartIdx parses and EndIdx parses below int.MaxValue;
                // then the trim step below cannot fire.
                int resultCount = int.MaxValue;

                long start = 1;
                long end = long.MaxValue;

                // checkinam ar yra startIndex ar endIndex parametras
                bool hasPagingParameters = parameters != null && parameters.Exists(p => p.ParameterName == "EndIdx") && parameters.Exists(p => p.ParameterName == "StartIdx");
                if (hasPagingParameters)
                {
                    bool startIdx = long.TryParse(parameters.Find(p => p.ParameterName == "StartIdx").Value.ToString(), out start);
                    bool endIdx = long.TryParse(parameters.Find(p => p.ParameterName == "EndIdx").Value.ToString(), out end);

                    if (startIdx)
                    {   // taip estai irasytas startIndex
                        if (endIdx && end < Int32.MaxValue) // taip estai irasytas endindex
                        {
                            // With StartIdx 11 and EndIdx 20, resultCount is 10 and EndIdx is
                            // rewritten to 21, so up to 11 rows can come back; an eleventh row
                            // signals another page.
                            resultCount = (int)(end - start + 1);
                            RepositoryParameter endIdxParam = parameters.Find(p => p.ParameterName == "EndIdx");
                            end = end + 1;
                            // Written into the caller's collection, so reusing the collection for
                            // another call sends the raised value. collectionHashCode was computed
                            // before this change.
                            endIdxParam.Value = this.GetDbValue(end);
                        }
                    }

                    // An unparseable StartIdx leaves start at 0 through TryParse, so it also fails
                    // here.
                    if (start == 0)
                    {
                        throw new Exception(String.Format("StartIdx = 0 in {0}. StartIdx has to be 1.", procName));
                    }

                    // Compared after the one-row increment when it was applied.
                    if (end < start)
                    {
                        throw new Exception(String.Format("EndIdx ({1}) cannot be lower than StartIdx ({2}): {0}.", procName, end, start));
                    }
                }

                int rowsRetrieved = 0;

                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                using (DbCommand command = Database.GetStoredProcCommand(procName))
                {
                    // Applied before execution; without a value, the command keeps its default
                    // timeout.
                    if (forceConnectionTimeout.HasValue)
                    {
                        command.CommandTimeout = forceConnectionTimeout.Value;
                    }

                    CommonSettings.TotalDatabaseHit += 1;

                    AddRepositoryParameters(Database, parameters, command);

                    try
                    {
                        using (IDataReader dr = Database.ExecuteReader(command))
                        {
                            // Created before reading, so a procedure returning no rows yields an
                            // empty list rather than null.
                            retVal = new EntityList<T>(new List<T>(), 0, int.MaxValue);

                            if (dr.Read())
                            {
                                rowsRetrieved = dr.FieldCount;

                                do
                                {
                                    T entity = null;

                                    // if today's Base type is Reference, then don't try to read IDColumn that doesn't exist:
                                    if (!typeof(T).BaseType.BaseType.Equals(typeof(BaseReferenceDataEntity)))
                                    {
                                        // For other types, the Id column must exist and is read
                                        // with GetInt64, so it has to hold a 64-bit integer.
                                        long id = dr.GetInt64(dr.GetOrdinal("Id"));
                                        entity = CheckDataReaderRowForCachedEntity(dr, id, ignoreCaches);
                                    }

                                    if (entity == null)
                                    {
                                        entity = ProcessDataReaderRow(dr, ignoreCaches, getAuditFields);
                                    }

                                    retVal.Add(entity);
                                }
                                while (dr.Read());
                            }

                            // Stored before the extra paging row is removed below.
                            if (!String.IsNullOrEmpty(collectionHashCode) && RepositoryContext.Current != null)
                            {
                                RepositoryContext.Current.AddQueryResult(collectionHashCode, retVal);
                            }

                            // With the page of 10 from StartIdx 11 and 11 rows returned, the last
                            // row is dropped, StartIndex becomes 11 and EndIndex 20, the raised
                            // end minus one.
                            if (hasPagingParameters && retVal.Count > resultCount)
                            {
                                retVal.HasMoreEntities = true;
                                retVal.RemoveAt(retVal.Count - 1);
                                retVal.StartIndex = (int)start;
                                retVal.EndIndex = (int)(end - 1);
                            }
                            else
                            {
                                retVal.HasMoreEntities = false;
                            }

                            // Equals the rows kept on this page, not a total across pages.
                            retVal.TotalCount = retVal.Count;
                        }
                    }
                    catch (Exception e)
                    {
                        throw CreateDetailException(e, parameters, procName, command);
                    }
                }

                // Logged after the reader and command are disposed; retVal.Count is the trimmed
                // count.
                AddStoredProcLog(procName, Convert.ToInt32(stopWatch.ElapsedMilliseconds), rowsRetrieved, retVal.Count);
            }

            return retVal;
        }

        /// <summary>
        /// Builds an exception whose message is the CreateLogInfo dump and whose InnerException is
        /// e. It logs the exception through LogHelper and returns it for the caller to throw, so
        /// each failure is logged once where it is wrapped.
        /// </summary>
        private Exception CreateDetailException(Exception e, RepositoryParameterCollection parameters, string procName, DbCommand command)
        {
            var exception = new Exception(CreateLogInfo(parameters, procName, command), e);

            LogHelper.Instance.Error(exception);
            
            return exception;
        }

        /// <summary>
        /// Never throws: each parameter's failure, and any outer failure, is appended as text after
        /// whatever was already written. Bound command parameters are listed first, then the
        /// caller's collection, whose items are enumerated as DbParameter.
        /// </summary>
        private string CreateLogInfo(RepositoryParameterCollection parameters, string procName, DbCommand command)
        {
            StringBuilder logInfo = new StringBuilder();
            try
            {
                logInfo.Append("===============================================" + Environment.NewLine);
                logInfo.Append("GetCustomList ERROR Log:" + Environment.NewLine);
                logInfo.Append("Procedure Name: " + procName + Environment.NewLine);
                logInfo.Append("CommandName: " + command.CommandText + Environment.NewLine);
                if (command.Parameters != null)
                {
                    logInfo.Append("### CommandParameters: " + Environment.NewLine);
                    // Lists the parameters as bound by AddRepositoryParameters, including the
                    // raised EndIdx when paging applied.
                    foreach (DbParameter param in command.Parameters)
                    {
                        // Per-parameter try, so one value whose ToString throws does not stop the
                        // rest from being listed.
                        try
                        {
                            logInfo.Append(string.Format("ParameterName:{0} DbType:{1}  ParameterValue:{2} {3} " , param.ParameterName, param.DbType, param.Value != null ? param.Value.ToString() : "NULL VALUE" , Environment.NewLine));
                        }
                        catch (Exception ex)
                        {
                            logInfo.Append(ex.GetAllMessagesAndStackTrace() + Environment.NewLine);
                            continue;
                        }
                    }
                }
                else
                {

                    logInfo.Append("### CommandParameters: NO COMMAND_PARAMETERS!!!" + Environment.NewLine);
                }

                if (parameters != null)
                {
                    foreach (DbParameter param in parameters)
                    {
                        try
                        {
                            logInfo.Append(string.Format("ParameterName:{0} DbType:{1}  ParameterValue:{2} {3} ", param.ParameterName, param.DbType, param.Value != null ? param.Value.ToString() : "NULL VALUE", Environment.NewLine));
                        }
                        catch (Exception e)
                        {
                            logInfo.Append(e.GetAllMessagesAndStackTrace() + Environment.NewLine);
                            continue;
                        }
                    }
                }
                logInfo.Append("===============================================" + Environment.NewLine);
            }
            catch (Exception ex)
            {
                logInfo.Append(ex.GetAllMessagesAndStackTrace());
            }

            return logInfo.ToString();
        }

        public PagedList<ResultSetType> GetCustomList<ResultSetType>(string procName, bool ignoreCaches) where ResultSetType : IFillable, new()
        {
            return GetCustomList<ResultSetType>(null, procName, ignoreCaches);
        }

        /// <summary>
        /// Reads no context query results and ignores ignoreCaches, but still stores its result in
        /// the context. Paging follows the same one-extra-row scheme with int indices, but without
        /// the EndIdx-below-StartIdx check, and StartIndex and EndIndex are not set. Reader errors
        /// propagate unwrapped.
        /// </summary>
        public PagedList<ResultSetType> GetCustomList<ResultSetType>(RepositoryParameterCollection parameters, string procName, bool ignoreCaches) where ResultSetType : IFillable, new()
        {
            PagedList<ResultSetType> retVal = null;

            string collectionHashCode = parameters != null ? parameters.GetParameterCollectionHashCode(procName) : null;

            int resultCount = int.MaxValue;

            if (parameters != null && parameters.Find(p => p.ParameterName == "EndIdx") != null && parameters.Find(p => p.ParameterName == "StartIdx") != null)
            {
                int start = 1;
                // int.TryParse leaves 0 on failure, which the start == 0 check below rejects.
                bool startIdx = int.TryParse(parameters.Find(p => p.ParameterName == "StartIdx").Value.ToString(), out start);

                int end = int.MaxValue;
                bool endIdx = int.TryParse(parameters.Find(p => p.ParameterName == "EndIdx").Value.ToString(), out end);

                if (startIdx)
                {
                    if (endIdx && end < int.MaxValue)
                    {
                        // StartIdx 1 with EndIdx 25 gives resultCount 25 and sends EndIdx 26.
                        resultCount = (end - start + 1);
                        RepositoryParameter endIdxParam = parameters.Find(p => p.ParameterName == "EndIdx");
                        end = end + 1;
                        endIdxParam.Value = this.GetDbValue(end);
                    }
                }

                if (start == 0)
                {
                    throw new Exception(String.Format("StartIdx = 0 in {0}. StartIdx has to be 1.", procName));
                }
            }

            int rowsRetrieved = 0;

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            using (DbCommand command = Database.GetStoredProcCommand(procName))
            {
                CommonSettings.TotalDatabaseHit += 1;
                AddRepositoryParameters(Database, parameters, command);

                using (IDataReader dr = Database.ExecuteReader(command))
                {
                    retVal = new PagedList<ResultSetType>(new List<ResultSetType>(), 0, int.MaxValue);
                    if (dr.Read())
                    {
                        rowsRetrieved = dr.FieldCount;

                        do
                        {
                            ResultSetType newOne = new ResultSetType();
                            newOne.Fill(dr);
                            retVal.Add(newOne);
                        }
                        while (dr.Read());
                    }
                }
            }

            if (!String.IsNullOrEmpty(collectionHashCode) && RepositoryContext.Current != null)
            {
                RepositoryContext.Current.AddQueryResult(collectionHashCode, retVal);
            }

            stopWatch.Stop();

            // Without paging, resultCount is int.MaxValue, so this never trims.
            if (retVal.Count > resultCount)
            {
                retVal.HasMoreEntities = true;
                retVal.RemoveAt(retVal.Count - 1);
            }
            else
            {
                retVal.HasMoreEntities = false;
            }

            // When another page exists, TotalCount keeps whatever the PagedList constructor set.
            if (!retVal.HasMoreEntities)
            {
                retVal.TotalCount = retVal.Count;
            }

            AddStoredProcLog(procName, Convert.ToInt32(stopWatch.ElapsedMilliseconds), rowsRetrieved, retVal.Count);

            return retVal;
        }


        /// <summary>
        /// Converts without adding wildcard characters to strings.
        /// </summary>
        protected object GetDbValue(object value)
        {
            return GetDbValue(value, false);
        }

        /// <summary>
        /// True only for Nullable&lt;E&gt; where E is an enum, such as typeof(DayOfWeek?); plain
        /// enums and other nullable types give false.
        /// </summary>
        public static bool IsNullableEnum(Type t)
        {
            Type u = Nullable.GetUnderlyingType(t);
            return (u != null) && u.IsEnum;
        }

        /// <summary>
        /// Converts a value for use as a database parameter: null becomes DBNull.Value and enums
        /// become int. A multi-language value becomes its DefaultValue, or DBNull when that is
        /// null. Strings are wrapped as "%text%" when addJokerCharToTextFields is set, so "abc"
        /// becomes "%abc%".
        /// </summary>
        /// <summary>
        /// The database value of a text column of the given length: longer text is cut to it.
        /// </summary>
        protected object GetDbValue(object value, int size)
        {
            // With size 3, "abcdef" becomes "abc". Non-strings and shorter text pass through
            // unchanged to the one-argument conversion.
            string text = value as string;
            return GetDbValue(text != null && text.Length > size ? text.Substring(0, size) : value);
        }

        protected object GetDbValue(object value, bool addJokerCharToTextFields)
        {
            object retVal = value;

            if (value != null)
            {
                if (value is IMultiLanguageAttribute)
                {
                    if (((IMultiLanguageAttribute)value).DefaultValue != null)
                        retVal = ((IMultiLanguageAttribute)value).DefaultValue;
                    else
                        retVal = DBNull.Value;
                }

                // These checks test the original value, not a multi-language DefaultValue already
                // placed in retVal.
                if (value is DateTime)
                {
                    DateTime dt = (DateTime)retVal;
                    // ToUniversalTime treats Local and Unspecified kinds as local time, so the
                    // database receives UTC.
                    dt = dt.ToUniversalTime();
                    retVal = dt;
                }
                if (value is string)
                {
                    if (addJokerCharToTextFields)
                        retVal = string.Format("%{0}%", value);
                }

                if (Repository<T>.IsNullableEnum(value.GetType()))
                {
                    retVal = (int?)value;
                }
                else if (value.GetType().IsEnum)
                {
                    // The (int) cast unboxes through the enum's underlying type, so only
                    // int-backed enums convert here.
                    retVal = (int)value;
                }

            }
            else
            {
                // Null becomes DBNull.Value so the provider sends SQL NULL.
                retVal = DBNull.Value;
            }

            return retVal;
        }

        /// <summary>
        /// Default false, so caching stays off until a subclass overrides this.
        /// </summary>
        protected virtual bool HasEntityInCache(long id)
        {
            return false;
        }

        /// <summary>
        /// Builds a new T from the current row. With caching on, it makes every caller share one
        /// instance per Id: the new entity is added if still absent, otherwise the cached instance
        /// replaces it. Finally, the result is registered in the context unless that Id is already
        /// there.
        /// </summary>
        protected T ProcessDataReaderRow(IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
            T retVal = new T();

            retVal.Fill(dr, HasDefaultAuditFields, getAuditFields);

            if (UseCache() && !ignoreCaches)
            {
                bool dataReaderEntityAdded = false;

                // The unlocked check skips the lock when the entity is already cached. The check
                // is repeated under the lock because another thread may add it in between.
                if (!HasEntityInCache(retVal.Id))
                {
                    bool lockTaken = false;
                    try
                    {
                        // The lockTaken form makes the finally block exit only a lock that was
                        // actually acquired.
                        Monitor.Enter(CACHE_LOCK_OBJECT, ref lockTaken);

                        if (!HasEntityInCache(retVal.Id))
                        {
                            AddToCache(retVal);
                            dataReaderEntityAdded = true;
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(CACHE_LOCK_OBJECT);
                        }
                    }
                }

                if (!dataReaderEntityAdded)
                {
                    // The freshly filled object is discarded; the cached instance keeps its own
                    // field values, which may differ from the row just read.
                    retVal = GetCachedEntity(retVal.Id);
                }
            }

            RepositoryContext context = RepositoryContext.Current;
            // The first instance registered for an Id stays; later ones are not added.
            if (context != null && !context.ContainsEntity(_itemType, retVal.Id))
            {
                context.AddEntity(_itemType, retVal);
            }

            return retVal;
        }

        protected virtual void RemoveFromCache(long entityId)
        {
        }

        /// <summary>
        /// Default follows the app setting; subclasses may override it per repository.
        /// </summary>
        protected virtual bool UseCache()
        {
            return _useCache;
        }

        private bool columnExists(IDataReader reader, string columnName)
        {
            // Filters the reader's schema table by ColumnName. DataTable comparisons are
            // case-insensitive unless CaseSensitive is set, so "ID" also matches "Id".
            DataTable schema = reader.GetSchemaTable();
            schema.DefaultView.RowFilter = "ColumnName= '" + columnName + "'";
            return (schema.DefaultView.Count > 0);
        }
        #region Privaciai

        /// <summary>
        /// Read once per closed generic type when it initialises. A missing key means false;
        /// otherwise the value must parse with Convert.ToBoolean, such as "true" or "False", or
        /// type initialisation fails.
        /// </summary>
        protected static readonly bool _useCache = ConfigurationManager.AppSettings[USE_CACHE_KEY] != null && Convert.ToBoolean(ConfigurationManager.AppSettings[USE_CACHE_KEY]);
        #endregion
    }
}
