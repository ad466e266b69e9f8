/*
 * Keeps each signed-in login's models in a cascade of persister levels, with a per-request
 * dictionary in HttpContext.Items in front of them. Add and Update write to the first level. Get
 * reads from whichever level a model's info points to, and moves a model found lower down back to
 * level 0. A timer-driven CleanUp moves models that outlived their level's TimeToLive one level
 * down, until they drop off the last level. Enqueue and Get fill the per-request dictionary, and
 * Persist writes its root models back. The sign-in, sign-out and session callbacks keep the
 * session and garbage-manager dictionaries per login GUID, and CleanUpGarbageCollector deletes the
 * models of logins with no active sessions after the configured session timeout.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using log4net;
using System.Diagnostics;
using CodeMadeSimple.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web;
using System.Timers;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json.Linq;
using System.Web.Configuration;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    /// <summary>
    /// Keeps track of all the models belonging to each user session.
    /// </summary>
    public class ModelStorage : IModelStorage, IDisposable
    {

        #region Constructor
        /// <summary>
        /// Wraps the single persister as the only level with TimeToLive set to TimeSpan.MaxValue,
        /// so ShouldDemote never returns true and models stay in level 0 until removed. The chain
        /// ends with a zero interval, so no timer is created, and MaxRetryCount is 5.
        /// </summary>
        public ModelStorage(IModelPersister persister)
            : this(new List<CascadeModelPersisterConfiguration>(new CascadeModelPersisterConfiguration[]
                {
                    new CascadeModelPersisterConfiguration() { Persister = persister, TimeToLive = TimeSpan.MaxValue }
                }))
        {
        }

        /// <summary>
        /// Preloads session infos keyed by login GUID; TryAdd skips a key that is already present,
        /// so for duplicate keys the first pair wins. No garbage manager is created for these
        /// sessions here.
        /// </summary>
        public ModelStorage(IModelPersister persister, IEnumerable<KeyValuePair<string, ModelStorageSessionInfo>> existingSessions) : this(persister)
        {
            foreach (var kvp in existingSessions)
            {
                _sessions.TryAdd(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Uses a zero interval, so no cleanup timer runs and CleanUp must be called by the caller;
        /// MaxRetryCount defaults to 5.
        /// </summary>
        public ModelStorage(List<CascadeModelPersisterConfiguration> levels)
            : this(levels, TimeSpan.Zero, 5)
        {
        }

        /// <summary>
        /// The levels are used in list order: index 0 receives new and updated models, and higher
        /// indexes receive demoted ones.
        /// </summary>
        public ModelStorage(List<CascadeModelPersisterConfiguration> levels, TimeSpan interval, int maxRetryCount)
        {
            _levels = levels;
            MaxRetryCount = maxRetryCount;

            // The timer is created only for a positive interval; for example 30 seconds gives an
            // Interval of 30000 ms, and AutoReset makes it fire repeatedly.
            if (interval > TimeSpan.Zero)
            {
                this._timer = new Timer();
                this._timer.Interval = interval.TotalMilliseconds;
                this._timer.AutoReset = true;
                this._timer.Elapsed += OnTimerEllapsed;
                this._timer.Start();
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Key of the per-request model dictionary inside HttpContext.Items.
        /// </summary>
        public const string LOCAL_CACHE_KEY_NAME = "ModelQueue";

        /// <summary>
        /// Null when the constructor got a zero or negative interval.
        /// </summary>
        private Timer _timer;
        private List<CascadeModelPersisterConfiguration> _levels;
        /// <summary>
        /// Per-type counters keyed by the model type's hash code; access goes through
        /// GetInstrumentationData, which locks this dictionary.
        /// </summary>
        private Dictionary<int, CascadeModelPersisterInstrumentation> _instrumentation = new Dictionary<int, CascadeModelPersisterInstrumentation>();
        /// <summary>
        /// Session info per login GUID, holding the model keys and their model infos; "PUBLIC" is
        /// added in OnApplicationStart.
        /// </summary>
        private ConcurrentDictionary<string, ModelStorageSessionInfo> _sessions = new ConcurrentDictionary<string, ModelStorageSessionInfo>();
        /// <summary>
        /// Garbage manager per login GUID, tracking the ASP.NET session IDs that use that login.
        /// </summary>
        private ConcurrentDictionary<string, ModelStorageGarbageManager> _garbageCollector = new ConcurrentDictionary<string, ModelStorageGarbageManager>();

        private ILog _logger = LogManager.GetLogger("ModelStorage");

        /// <summary>
        /// Label written by SetPersisterName and read by StopCounterAndLogResult as the prefix of
        /// the timing log line. Persister types other than the session and file-system ones leave
        /// the previous label in place.
        /// </summary>
        private string _persisterName;

        /// <summary>
        /// Set by Dispose; CheckIfDisposed reads it in Add, Get and Update.
        /// </summary>
        private bool _disposed;

        #endregion

        #region Properties

        /// <summary>
        /// Limit used by CleanUpModel: once a model's RetryCount reaches it, demotion is no longer
        /// tried and the model is forgotten when it is expired.
        /// </summary>
        public virtual int MaxRetryCount { get; protected set; }

        public IEnumerable<CascadeModelPersisterConfiguration> Levels { get { return _levels; } }
        public IEnumerable<CascadeModelPersisterInstrumentation> Instrumentation { get { return _instrumentation.Values; } }

        /// <summary>
        /// A dictionary formed by (SessionID + GUID, SessionInformation)
        /// </summary>
        public ConcurrentDictionary<string, ModelStorageSessionInfo> Sessions { get { return _sessions; } }

        /// <summary>
        /// The interface view exposes only the session infos, without their login GUID keys.
        /// </summary>
        IEnumerable<ModelStorageSessionInfo> IModelStorage.Sessions { get {return _sessions.Values;} }

        #endregion

        #region Public

        #region Model CRUD

        /// <summary>
        /// Stores a new model in level 0 under the key "loginGUID.modelKey" and registers the key
        /// in the login's session info. The model must still be marked IsNew, and the login must
        /// already have a session info from OnSignIn.
        /// </summary>
        public void Add(string modelKey, MVCInstanceModelBase model, Controller ctrl)
        {
            CheckIfDisposed();

            if (string.IsNullOrEmpty(modelKey))
                throw ExceptionsHelper.GetStringArgumentException("modelKey", modelKey);

            if (model == null)
                throw new ArgumentNullException("model");

            if (!model.IsNew)
                throw new ArgumentException("Cannot add a model that was already added!");

            if (ctrl == null)
                throw new ArgumentNullException("ctrl");

            // Models are stored per login GUID, not per ASP.NET session ID, so several sessions of
            // one login share the same models.
            string sessionId = ctrl.Session.GetLoginGUID(ctrl.Response, true, false);

            bool success = false;
            string fullKey = null;
            try
            {
                ModelStorageSessionInfo sessionInfo = this.GetSessionInfo(sessionId, true);

                // With no session info for this login, GetSessionInfo throws and nothing is
                // stored, so the caller gets an error in that case.
                if (sessionInfo != null)
                {
                    var sw = new Stopwatch();
                    fullKey = GetFullKey(modelKey, sessionId);

                    // Marked as not new before it is stored; the finally block sets it back to
                    // true if any later step throws, so the caller can try Add again.
                    model.IsNew = false;

                    //pre-cache serialization
                    model.OnBeforeSerialization(true);

                    // Every new model goes to the first level; the other levels are reached only
                    // through demotion in TryCleanUp.
                    SetPersisterName(_levels.First().Persister); sw.Start();
                    //the model always gets inserted in the first layer
                    _levels.First().Persister.Add(fullKey, model);
                    StopCounterAndLogResult(sw);
                    // The key is registered only after the persister Add has returned, so a
                    // throwing persister leaves no model key behind.
                    sessionInfo.AddModelKey(modelKey);

                    // Counts added models per type when instrumentation is enabled in
                    // CommonSettings.
                    if (CommonSettings.CascadeModelPersisterInstrumentationEnabled)
                    {
                        this.IncrementModelCount(model.GetType());
                    }
                }

                success = true;
            }
            finally
            {
                // Restores the new-model flag when an exception, for example from GetSessionInfo,
                // leaves the try block.
                if (!success)
                {
                    model.IsNew = true;
                }
            }

            //if the add was not defined as success, throw the exception
            if (!success)
            {
                throw this.CreateKeyAlreadyAddedException(fullKey);
            }
        }

        /// <summary>
        /// Locks the counter object so that concurrent adds of the same type do not lose
        /// increments.
        /// </summary>
        private void IncrementModelCount(Type modelType)
        {
            var data = GetInstrumentationData(modelType);
            lock (data)
            {
                data.AddedCount++;
            }
        }

        /// <summary>
        /// Returns the same counter object on every call for a given type, creating it on first
        /// use.
        /// </summary>
        private CascadeModelPersisterInstrumentation GetInstrumentationData(Type modelType)
        {
            CascadeModelPersisterInstrumentation instrData = null;
            // Instrumentation is keyed by the type's hash code. The lookup and the add run under
            // the lock, so two threads do not add the same entry twice.
            var typeCode = modelType.GetHashCode();
            lock (_instrumentation)
            {
                if (!_instrumentation.TryGetValue(typeCode, out instrData))
                {
                    instrData = new CascadeModelPersisterInstrumentation();
                    instrData.ModelType = modelType;
                    _instrumentation.Add(typeCode, instrData);
                }
            }
            return instrData;
        }

        /// <summary>
        /// Returns the session info of the login. When it is missing, it throws
        /// LoginGUIDNotFoundException if throwIfNotFound is true and returns null otherwise.
        /// </summary>
        public ModelStorageSessionInfo GetSessionInfo(string loginGUID, bool throwIfNotFound)
        {
            if (_sessions.ContainsKey(loginGUID))
            {
                return _sessions[loginGUID];
            }            
            else
            {
                if (throwIfNotFound)
                {                    
                    throw new LoginGUIDNotFoundException(loginGUID);                    
                }
                else
                {                    
                    return null;
                }
            }
        }

        /// <summary>
        /// Same as the overload below with throwErrorIfNotFound set to true, so a missing model
        /// throws ModelNotFoundException.
        /// </summary>
        public MVCInstanceModelBase Get(string modelKey, Controller ctrl)
        {
            return this.Get(modelKey, ctrl, true);
        }

        /// <summary>
        /// Resolves a model in order: the per-request dictionary, then a dotted path through child
        /// models, then the persister level named in the model info. A model found outside the
        /// request dictionary is added to it. The login must have a session info even when
        /// throwErrorIfNotFound is false, because GetSessionInfo is called with throwIfNotFound set
        /// to true.
        /// </summary>
        public MVCInstanceModelBase Get(string modelKey, Controller ctrl, bool throwErrorIfNotFound)
        {
            CheckIfDisposed();

            if (string.IsNullOrEmpty(modelKey))
                throw ExceptionsHelper.GetStringArgumentException("modelKey", modelKey);

            if (ctrl == null)
                throw new ArgumentNullException("ctrl");
            
            //get the local cache
            string sessionId = ctrl.Session.GetLoginGUID(ctrl.Response, true, false);            
            string fullKey = GetFullKey(modelKey, sessionId);            
            ModelStorageSessionInfo sessionInfo = this.GetSessionInfo(sessionId, true);            
            MVCInstanceModelBase model = null;            
            //check in the local cache
            var localCache = GetLocalCache(ctrl, true);
            if (!localCache.TryGetValue(modelKey, out model))
            {
                // For "Order.Lines.Item", the root "Order" is resolved through Get, then
                // GetChildModel("Lines") and GetChildModel("Item") walk down, and the loop stops
                // at the first null child.
                string[] modelKeys = modelKey.Trim().Split('.');

                if (modelKeys.Length > 1)
                {
                    // Called with false, so a missing root yields null here; whether to throw is
                    // decided once at the end of this call.
                    MVCInstanceModelBase rootModel = Get(modelKeys[0], ctrl, false);

                    if (rootModel != null)
                    {
                        int i = 1;
                        MVCInstanceModelBase currentModel = rootModel;
                        do
                        {
                            currentModel = currentModel.GetChildModel(modelKeys[i], false);
                            i++;

                        } while (currentModel != null && i < modelKeys.Length);

                        if (currentModel != null)
                        {
                            model = currentModel;
                        }
                    }
                }
                else
                {
                    // For a plain key, the model info tells which level currently holds the model.
                    var modelInfo = sessionInfo.GetModelInfo(modelKey, false);
                    if (modelInfo != null)
                    {
                        // Locks the model info, as Update, Remove and CleanUpModel do, so a
                        // demotion cannot move the model between this read and the promotion.
                        lock (modelInfo)
                        {
                            var sw = new Stopwatch();

                            var curPersister = _levels[modelInfo.Level].Persister;
                            SetPersisterName(curPersister);
                            sw.Start(); model = curPersister.Get(fullKey); StopCounterAndLogResult(sw);

                            //promote to level 0 if not found in it
                            if (model != null && modelInfo.Level > 0)
                            {
                                if (_logger.IsDebugEnabled)
                                {
                                    _logger.Debug("Promoting model \"" + fullKey + "\" from level \"" + modelInfo.Level + "\" to 0");
                                }
                                //insert in 0
                                SetPersisterName(_levels.First().Persister); sw.Start();
                                _levels.First().Persister.Add(fullKey, model);
                                StopCounterAndLogResult(sw);
                                UpdateModelInfo(modelInfo, 0, DateTime.Now, model.GetType());

                                //remove the model from the lower level
                                SetPersisterName(curPersister); sw.Start();
                                curPersister.Remove(fullKey);
                                StopCounterAndLogResult(sw);
                            }
                        }        
                    }
                    else if (_logger.IsErrorEnabled)
                    {
                        _logger.Error("Tried to GET the model \"" + modelKey + "\" from session \"" + sessionId + "\" but its model info was not found!");
                    }
                }

                // Caching the result means Persist later writes a root model fetched here back
                // through Update, because its IsNew flag is false.
                if (model != null)
                {
                    localCache.Add(modelKey, model);
                }
                else
                {
                    if (throwErrorIfNotFound)
                    {
                        throw CreateKeyNotFoundException(fullKey);
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Moves the model info to a level and access time. Only the upper bound of level is
        /// checked. Promotion counting must run before Level is overwritten, because
        /// UpdatePromotions compares the old level with the new one.
        /// </summary>
        public virtual void UpdateModelInfo(CascadeModelPersisterModelInfo info, int level, DateTime lastAccessTime, Type modelType)
        {
            if (level > _levels.Count - 1)
                throw new ArgumentException("There is only \"" + _levels.Count + "\" levels! Cannot supply a level idx of \"" + level + "\".");
                        
            if (CommonSettings.CascadeModelPersisterInstrumentationEnabled)
            {
                UpdatePromotions(level, modelType, info);
            }

            info.LastAccessTime = lastAccessTime;
            info.Level = level;
        }

        /// <summary>
        /// Counts only moves from a non-zero level to level 0. For example, 2 to 0 counts, but 0 to
        /// 0 from Update and 0 to 1 from demotion do not.
        /// </summary>
        private void UpdatePromotions(int level, Type modelType, CascadeModelPersisterModelInfo info)
        {
            CascadeModelPersisterInstrumentation data = this.GetInstrumentationData(modelType);
            if (info.Level != 0 && level == 0)
            {
                lock (data)
                {
                    data.PromotionsCount++;
                }
            }
        }

        /// <summary>
        /// The dictionary lives in HttpContext.Items, so it exists for one request only. It is
        /// keyed by the plain model key, because a request belongs to one login. With
        /// createIfNotFound false it returns null when nothing was stored yet.
        /// </summary>
        private static Dictionary<string, MVCInstanceModelBase> GetLocalCache(Controller ctrl, bool createIfNotFound)
        {            
            if (ctrl == null) { throw new ArgumentNullException("ctrl"); }
            if (ctrl.HttpContext == null) { throw new NullReferenceException("The controller HttpContext is null!"); }
            if (ctrl.HttpContext.Items == null) { throw new NullReferenceException("The controller HttpContext Items collection is null!"); }

            var localCache = (Dictionary<string, MVCInstanceModelBase>)ctrl.HttpContext.Items[LOCAL_CACHE_KEY_NAME];
            if (createIfNotFound && localCache == null)
            {
                localCache = new Dictionary<string, MVCInstanceModelBase>();
                ctrl.HttpContext.Items[LOCAL_CACHE_KEY_NAME] = localCache;
            }
            return localCache;
        }

        /// <summary>
        /// Throws once Dispose has been called.
        /// </summary>
        private void CheckIfDisposed()
        {
            if (_disposed)
                throw new InvalidOperationException("The model manager was already disposed, therefore it cannot be used.");
        }
        #endregion

        /// <summary>
        /// For login GUID "abc" and model key "Order", the full key is "abc.Order".
        /// </summary>
        public static string GetFullKey(string modelKey, string sessionId)
        {
            return string.Format("{0}.{1}", sessionId, modelKey);
        }
        #region misc exceptions

        private ArgumentException CreateKeyAlreadyAddedException(string fullKey)
        {
            return new ArgumentException(string.Format("The key \"{0}\" was already added!", fullKey));
        }

        /// <summary>
        /// Logs the key at warning level before building the exception.
        /// </summary>
        private ModelNotFoundException CreateKeyNotFoundException(string fullKey)
        {
            if(_logger.IsWarnEnabled)
            {
                _logger.Warn("Throwing CreateKeyNotFoundException with model key <" + fullKey + ">");
            }
            return new ModelNotFoundException(fullKey);
        }
        #endregion

        /// <summary>
        /// Writes an already-added model to level 0 and marks it accessed now. It then removes the
        /// key from every other level, so that only level 0 holds a copy.
        /// </summary>
        public void Update(string modelKey, MVCInstanceModelBase model, Controller ctrl)
        {
            CheckIfDisposed();

            if (string.IsNullOrEmpty(modelKey))
                throw ExceptionsHelper.GetStringArgumentException("modelKey", modelKey);

            if (model == null)
                throw new ArgumentNullException("model");

            if (ctrl == null)
                throw new ArgumentNullException("ctrl");

            //get the session id
            string sessionId = ctrl.Session.GetLoginGUID(ctrl.Response, true, false);
            //get sessionInfo
            var sessionInfo = this.GetSessionInfo(sessionId, true);
            //build modelKey
            string fullKey = GetFullKey(modelKey, sessionId);
            //pre-cache serialization
            model.OnBeforeSerialization(true);

            // The model must already have model info in the session, as Add registers it.
            var modelInfo = sessionInfo.GetModelInfo(modelKey);
            lock (modelInfo)
            {
                var sw = new Stopwatch();

                SetPersisterName(_levels.First().Persister); sw.Start();
                _levels.First().Persister.Update(fullKey, model);
                StopCounterAndLogResult(sw);
                UpdateModelInfo(modelInfo, 0, DateTime.Now, model.GetType());

                // Starts at 1 to clear copies that may remain in lower levels from earlier
                // demotions.
                for (int i = 1; i < _levels.Count; i++)
                {
                    SetPersisterName(_levels[i].Persister); sw.Start();
                    _levels[i].Persister.Remove(fullKey);
                    StopCounterAndLogResult(sw);
                }
            }
        }

        /// <summary>
        /// Only puts the model into the per-request dictionary; nothing reaches a persister until
        /// Persist runs. A second Enqueue of the same key in one request throws.
        /// </summary>
        public void Enqueue(string modelKey, MVCInstanceModelBase model, Controller ctrl)
        {
            if (string.IsNullOrEmpty(modelKey))
                throw ExceptionsHelper.GetStringArgumentException("modelKey", modelKey);

            if (model == null)
                throw new ArgumentNullException("model");

            if (ctrl == null)
                throw new ArgumentNullException("ctrl");

            //get the session id
            string sessionId = ctrl.Session.GetLoginGUID(ctrl.Response, true, false);
            //build modelKey
            string fullKey = GetFullKey(modelKey, sessionId);
            //get the local cache
            var localCache = GetLocalCache(ctrl, true);
            if (localCache.ContainsKey(modelKey))
            {
                throw new ArgumentException(string.Format("The key \"{0}\" was already enqueued!", modelKey));                
            }

            localCache.Add(modelKey, model);            
        }

        /// <summary>
        /// Persists all objects pending on the local cache.
        /// </summary>
        /// <param name="ctrl"></param>
        public void Persist(Controller ctrl)
        {
            // Passing false means a request that never used the dictionary has nothing to persist.
            var localCache = GetLocalCache(ctrl, false);
            if (localCache != null)
            {
                MVCInstanceModelBase model;
                //persist to memory
                foreach (var kvp in localCache)
                {
                    model = kvp.Value;                    
                    // Only root models are written; child models, such as those cached through a
                    // dotted key in Get, are not written on their own.
                    if (model.ParentModel == null)
                    {
                        // New models go through Add, which clears IsNew, and existing ones through
                        // Update. If either throws, the loop stops and the dictionary is not
                        // cleared.
                        if (model.IsNew)
                            Add(kvp.Key, model, ctrl);
                        else
                            Update(kvp.Key, model, ctrl);
                    }
                }

                //clear the queue
                localCache.Clear();
            }
        }

        /// <summary>
        /// Resolves the login GUID of the current request and removes the model for that login.
        /// </summary>
        public void Remove(string modelKey, Controller ctrl)
        {
            if (string.IsNullOrEmpty(modelKey))
                throw ExceptionsHelper.GetStringArgumentException("modelKey", modelKey);

            if (ctrl == null)
                throw new ArgumentNullException("ctrl");

            var sessionId = ctrl.Session.GetLoginGUID(ctrl.Response, true, false);

            if (sessionId != null)
            {
                Remove(modelKey, sessionId, ctrl);
            }
        }

        /// <summary>
        /// Removes the model from the level named in its model info, drops its key from the session
        /// info, and removes it from the request dictionary. It does nothing when the login has no
        /// session info.
        /// </summary>
        public void Remove(string modelKey, string loginGUID, Controller ctrl)
        {
            if (loginGUID != null)
            {
                var sessionInfo = this.GetSessionInfo(loginGUID, false);

                if (sessionInfo != null)
                {
                    var fullKey = GetFullKey(modelKey, loginGUID);
                    var info = sessionInfo.GetModelInfo(modelKey, false);

                    if (info != null)
                    {
                        lock (info)
                        {
                            var sw = new Stopwatch();
                            SetPersisterName(_levels[info.Level].Persister); sw.Start();
                            _levels[info.Level].Persister.Remove(GetFullKey(modelKey, loginGUID));
                            StopCounterAndLogResult(sw);
                            sessionInfo.RemoveModelKey(modelKey);
                        }
                    }

                    //remove from local storage
                    var localCache = GetLocalCache(ctrl, false);
                    if (localCache != null && localCache.ContainsKey(modelKey))
                    {
                        localCache.Remove(modelKey);
                    }
                }
            }
        }

        /// <summary>
        /// After this call, Add, Get and Update throw InvalidOperationException.
        /// </summary>
        public virtual void Dispose()
        {
            _disposed = true;
        }

        #endregion

        #region MvcApplication
        /// <summary>
        /// Registers the shared "PUBLIC" login with an empty session info and a garbage manager
        /// without user name or code.
        /// </summary>
        public virtual void OnApplicationStart()
        {
            lock (_sessions)
            {
                _sessions.TryAdd("PUBLIC", new ModelStorageSessionInfo());
            }

            lock (_garbageCollector)
            {
                _garbageCollector.TryAdd("PUBLIC", new ModelStorageGarbageManager("PUBLIC", null, null));
            }
        }

        public virtual void OnApplicationEnd()
        { }


        /// <summary>
        /// Only logins that already have a garbage manager record the session; other login GUIDs
        /// are ignored.
        /// </summary>
        public virtual void OnSessionStart(string loginGUID, string sessionId)
        {
            lock (_garbageCollector)
            {
                if (loginGUID != null)
                {
                    if (_garbageCollector.ContainsKey(loginGUID))
                    {
                        _garbageCollector[loginGUID].AddSession(sessionId);
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters the session from the login's garbage manager, if there is one.
        /// </summary>
        public virtual void OnSessionEnd(string loginGUID, string sessionId)
        {
            lock (_garbageCollector)
            {
                if (loginGUID != null)
                {
                    if (_garbageCollector.ContainsKey(loginGUID))
                    {
                        _garbageCollector[loginGUID].RemoveSession(sessionId);
                    }
                }
            }
        }

        public virtual void OnRequestStart()
        { }

        public virtual void OnRequestEnd()
        { }

        /// <summary>
        /// Deletes all models of the login, regardless of which session signs out.
        /// </summary>
        public virtual void OnSignOut(string loginGUID, string sessionID)
        {
            this.DeleteModelsByLoginGUID(loginGUID);
        }
        
        /// <summary>
        /// Removes every model of the login from its current level, then drops the login's session
        /// info and garbage manager. The keys are copied to a list first, so the loop works on a
        /// snapshot. A failure on one model is logged and the loop moves on to the next.
        /// </summary>
        private void DeleteModelsByLoginGUID(string loginGUID)
        {
            var modelSession = this.GetSessionInfo(loginGUID, false);
            if (modelSession != null)
            {
                IEnumerable<string> modelKeys = new List<string>(modelSession.GetModelKeys());
                if (modelKeys != null)
                {
                    Stopwatch sw = new Stopwatch();
                    foreach (string modelKey in modelKeys)
                    {
                        try
                        {
                            CascadeModelPersisterModelInfo info = modelSession.GetModelInfo(modelKey, false);
                            if (info != null)
                            {
                                lock (info)
                                {
                                    SetPersisterName(_levels[info.Level].Persister); sw.Start();
                                    _levels[info.Level].Persister.Remove(GetFullKey(modelKey, loginGUID));
                                    StopCounterAndLogResult(sw);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (_logger.IsFatalEnabled)
                            {
                                _logger.Fatal(new Exception("The model \"" + loginGUID + "\" could not be removed on Session End! See inner exception.", ex));
                            }
                        }
                    }
                }

                //cleanup the sessions
                lock (this._sessions)
                {
                    ModelStorageSessionInfo nilValue = null;
                    this._sessions.TryRemove(loginGUID, out nilValue);
                }

                lock (this._garbageCollector)
                {
                    ModelStorageGarbageManager nilValue = null;
                    this._garbageCollector.TryRemove(loginGUID, out nilValue);
                }

            }
            else
            {
                LogHelper.Instance.Debug("Session info not found, login GUID: " + loginGUID);
            }

        }


        /// <summary>
        /// Creates the session info and garbage manager for a login seen for the first time, then
        /// records the session ID in the manager. An empty login GUID throws before anything is
        /// changed.
        /// </summary>
        public virtual void OnSignIn(string loginGUID, string sessionID, string userName, string userCode)
        {
            lock (_sessions)
            {
                if (string.IsNullOrEmpty(loginGUID))
                {
                    throw new ArgumentException("The session loginGUID is null or empty! Cannot start a session without an loginGUID.");
                }

                if (!_sessions.ContainsKey(loginGUID))
                {                    
                    _sessions.TryAdd(loginGUID, new ModelStorageSessionInfo());

                    lock (_garbageCollector)
                    {
                        _garbageCollector.TryAdd(loginGUID, new ModelStorageGarbageManager(loginGUID, userName, userCode));
                    }
                }
            }

            lock (_garbageCollector)
            {
                // A session that was loaded at construction without a garbage manager gets one
                // here.
                _garbageCollector.GetOrAdd(loginGUID, g => new ModelStorageGarbageManager(g, userName, userCode)).AddSession(sessionID);
            }
        }

        /// <summary>
        /// Deletes the models of logins whose garbage manager has no active sessions and whose
        /// LastUpdate is older than the sessionState timeout from the web configuration. For
        /// example, with a 20-minute timeout, a login idle for 25 minutes without sessions is
        /// removed. The keys are copied first, and each manager is looked up and removed under the
        /// lock.
        /// </summary>
        public void CleanUpGarbageCollector()
        {
            List<string> garbageCollectorLoginGUIDs = new List<string>();
            lock (this._garbageCollector)
            {
                garbageCollectorLoginGUIDs.AddRange(this._garbageCollector.Keys);
            }
            SessionStateSection sessionState = (SessionStateSection)WebConfigurationManager.GetSection("system.web/sessionState");
            TimeSpan timeout = sessionState.Timeout;
            foreach (string loginGUID in garbageCollectorLoginGUIDs)
            {
                ModelStorageGarbageManager garbageManager = null;
                lock (this._garbageCollector)
                {
                    if (this._garbageCollector.ContainsKey(loginGUID))
                    {
                        garbageManager = this._garbageCollector[loginGUID];
                    }
                }
                if ((garbageManager != null) && (!garbageManager.HasActiveSessions()))
                {
                    // LastUpdate is compared against UtcNow, so it is expected in UTC.
                    if ((DateTime.UtcNow.Subtract(garbageManager.LastUpdate).CompareTo(timeout) > 0))
                    {
                        lock (this._garbageCollector)
                        {
                            if (this._garbageCollector.ContainsKey(loginGUID))
                            {
                                this._garbageCollector.TryRemove(loginGUID, out garbageManager);
                            }
                        }
                        if (garbageManager != null)
                        {
                            this.DeleteModelsByLoginGUID(loginGUID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live dictionary itself, so callers see later changes and can modify entries.
        /// </summary>
        public ConcurrentDictionary<string, ModelStorageGarbageManager> GetGarbageCollectorDetail()
        {
            return this._garbageCollector;
        }
        #endregion

        #region Private
        /// <summary>
        /// Logs a line like "Session;12 ms" and resets the stopwatch, so the same instance can time
        /// the next persister call.
        /// </summary>
        private void StopCounterAndLogResult(Stopwatch executionTime)
        {
            executionTime.Stop();
            _logger.InfoFormat("{0};{1} ms", _persisterName, Convert.ToInt32(executionTime.ElapsedMilliseconds));
            executionTime.Reset();
        }

        /// <summary>
        /// Sets the label for the next timing log line from the persister's runtime type.
        /// </summary>
        private void SetPersisterName(IModelPersister persister)
        {
            if (persister is SessionModelPersister)
            {
                _persisterName = "Session";
                return;
            }

            if (persister is FileSystemModelPersister)
            {
                _persisterName = "FileSystem";
            }
        }
        #endregion



        #region Clean Up

        /// <summary>
        /// Disables the timer while CleanUp runs, so ticks do not overlap. Any exception is logged
        /// at fatal level, and the finally block turns the timer back on even then.
        /// </summary>
        private void OnTimerEllapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                try
                {
                    this._timer.Enabled = false;

                    this.CleanUp();
                }
                catch (Exception ex)
                {
                    if (this._logger.IsFatalEnabled)
                    {
                        this._logger.Fatal(ex);
                    }
                }
            }
            finally
            {
                this._timer.Enabled = true;
            }
        }

        /// <summary>
        /// Takes snapshots of the session keys and of each session's model keys, because
        /// CleanUpModel can remove keys while the loop runs.
        /// </summary>
        public void CleanUp()
        {
            //get all the sessions
            var sessions = this._sessions.Keys.ToList();
            ModelStorageSessionInfo currentSessionInfo;
            List<string> modelKeys;
            foreach (var session in sessions)
            {
                currentSessionInfo = null;
                // A session removed since the snapshot, for example by sign-out, is skipped.
                if (this._sessions.TryGetValue(session, out currentSessionInfo))
                {
                    //for each model id in the session
                    modelKeys = currentSessionInfo.GetModelKeys().ToList();
                    foreach (var modelKey in modelKeys)
                    {
                        this.CleanUpModel(session, currentSessionInfo, modelKey);
                    }
                }
            }
        }

        /// <summary>
        /// Below MaxRetryCount it tries a normal demotion. At or above the limit it forgets the
        /// model entirely, if the model has outlived its level. Any failure adds one to the model's
        /// RetryCount; with the default of 5, the sixth pass on an expired model forgets it.
        /// </summary>
        public virtual void CleanUpModel(string loginGUID, ModelStorageSessionInfo sessionInfo, string modelKey)
        {
            CascadeModelPersisterModelInfo info = null;
            try
            {
                //get the cascade persiter
                info = sessionInfo.GetModelInfo(modelKey);

                //clean-up the info ////hold a lock so that the TryCleanUp and Get can't run simultaneously
                lock (info)
                {
                    if (info.RetryCount < this.MaxRetryCount)
                    {
                        this.TryCleanUp(loginGUID, sessionInfo, modelKey, info);
                    }
                    else if (this.ShouldDemote(info, this._levels[info.Level]))
                    {
                        this.ForgetModel(loginGUID, sessionInfo, modelKey);
                    }
                }
            }
            catch (Exception ex)
            {
                // The info is still null when GetModelInfo itself threw, so no retry is counted
                // then.
                if (info != null)
                {
                    info.IncrementRetryCount();
                }

                if (this._logger.IsFatalEnabled)
                {
                    this._logger.Fatal(new Exception("The model \"" + modelKey + "\" from session loginGUID \"" + loginGUID + "\" could not be demoted! See inner exception.", ex));
                }
            }
        }

        /// <summary>
        /// Removes the key from every level, logging each failure and going on with the next level,
        /// then drops the key from the session info.
        /// </summary>
        protected virtual void ForgetModel(string loginGUID, ModelStorageSessionInfo sessionInfo, string modelKey)
        {
            //we try to remove it, since it must be always present on all levels
            var fullKey = GetFullKey(modelKey, loginGUID);

            //in case this the model was not yet removed
            foreach (var level in this._levels)
            {
                try
                {
                    level.Persister.Remove(fullKey);
                }
                catch (Exception ex)
                {
                    if (this._logger.IsWarnEnabled)
                    {
                        this._logger.Warn("The model \"" + fullKey + "\" could not be removed while being forgotten.", ex);
                    }
                }
            }
            //cleanup the session info
            sessionInfo.RemoveModelKey(modelKey);

            if (this._logger.IsWarnEnabled)
            {
                this._logger.Warn("The model \"" + fullKey + "\" was forgotten after " + this.MaxRetryCount + " failed clean up attempts.");
            }
        }

        /// <summary>
        /// Acts only when the model has outlived its level's TimeToLive. On the last level the
        /// model is deleted. Otherwise it is read, added to the next level, its info moved there
        /// with a fresh access time, and then removed from the current level.
        /// </summary>
        public virtual void TryCleanUp(string loginGUID, ModelStorageSessionInfo sessionInfo, string modelKey, CascadeModelPersisterModelInfo info)
        {
            Stopwatch sw = new Stopwatch();

            var levelIdx = info.Level;
            var levelInfo = this._levels[levelIdx];
            if (this.ShouldDemote(info, levelInfo))
            {
                var fullKey = GetFullKey(modelKey, loginGUID);

                //we reached the last level, remove it!
                if (levelIdx >= (this._levels.Count - 1))
                {
                    if (this._logger.IsDebugEnabled) { this._logger.Debug("Removing the model \"" + fullKey + "\" from the LAST level " + levelInfo + "..."); }
                    SetPersisterName(levelInfo.Persister); sw.Start();
                    levelInfo.Persister.Remove(fullKey);
                    StopCounterAndLogResult(sw);
                    sessionInfo.RemoveModelKey(modelKey);
                }
                else
                {
                    //get the model and insert it in the lower level
                    SetPersisterName(levelInfo.Persister); sw.Start();
                    // The model is read first because it must be added to the next level before it
                    // can be removed from this one.
                    var model = levelInfo.Persister.Get(fullKey);
                    StopCounterAndLogResult(sw);

                    //check just for safety
                    if (model != null)
                    {
                        if (levelIdx < (this._levels.Count - 1))
                        {
                            //move the model to the next level
                            var nextLevel = levelIdx + 1;
                            if (this._logger.IsDebugEnabled) { this._logger.Debug("Demoting the model \"" + fullKey + "\" from level " + levelInfo + " to " + nextLevel + "..."); }

                            SetPersisterName(this._levels[nextLevel].Persister); sw.Start();
                            this._levels[nextLevel].Persister.Add(fullKey, model);
                            StopCounterAndLogResult(sw);
                            // The access time is reset to now, so the next level's TimeToLive
                            // counts from the demotion.
                            this.UpdateModelInfo(info, nextLevel, DateTime.Now, model.GetType());
                        }
                        else
                        {
                            if (this._logger.IsDebugEnabled) { this._logger.Debug("Removing the model \"" + fullKey + "\" from the LAST level " + levelInfo + "..."); }
                            sessionInfo.RemoveModelKey(modelKey);
                        }
                        //remove the model from the lower level
                        SetPersisterName(levelInfo.Persister); sw.Start();
                        levelInfo.Persister.Remove(fullKey);
                        StopCounterAndLogResult(sw);
                    }
                    else
                    {
                        //just in case it's an orphan
                        try
                        {
                            // The key is removed in case a stale entry remains; a failure here is
                            // only logged.
                            levelInfo.Persister.Remove(fullKey);
                        }
                        catch (Exception ex)
                        {
                            if (this._logger.IsWarnEnabled) { this._logger.Warn("The orphan model \"" + fullKey + "\" could not be removed from level " + levelIdx + ".", ex); }
                        }

                        //cleanup the session info
                        sessionInfo.RemoveModelKey(modelKey);
                        // The key was already dropped from the session info; the exception makes
                        // CleanUpModel log the failure and count a retry.
                        throw new InvalidOperationException("The model \"" + modelKey + "\" from session loginGUID \"" + loginGUID + "\" could not be demoted because it was not found on level \"" + levelIdx + "\"!");
                    }
                }
            }
        }

        /// <summary>
        /// True when more than the level's TimeToLive has passed since the last access; for
        /// example, a 10-minute TimeToLive and a last access 12 minutes ago gives true. With
        /// TimeSpan.MaxValue it never returns true.
        /// </summary>
        public virtual bool ShouldDemote(CascadeModelPersisterModelInfo info, CascadeModelPersisterConfiguration config)
        {
            return (DateTime.Now.Subtract(info.LastAccessTime) > config.TimeToLive);
        }

        #endregion


    }
}
