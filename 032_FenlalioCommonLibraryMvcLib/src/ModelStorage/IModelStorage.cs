/*
 * Model storage service that the application drives through lifecycle hooks: application, session
 * and request start and end, plus sign-in and sign-out. Controllers pass themselves as context to
 * add, enqueue, get, update, remove and persist MVCInstanceModelBase models by key. Cascade
 * levels, sessions, instrumentation and garbage-collector state are exposed for inspection.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Web.Caching;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public interface IModelStorage
    {
        IEnumerable<CascadeModelPersisterConfiguration> Levels { get; }

        IEnumerable<ModelStorageSessionInfo> Sessions { get; }

        IEnumerable<CascadeModelPersisterInstrumentation> Instrumentation { get; }

        void OnApplicationStart();

        void OnApplicationEnd();

        void OnSessionStart(string loginGUID, string sessionId);

        void OnSessionEnd(string loginGUID, string sessionId);

        void OnRequestStart();

        void OnRequestEnd();

        void Add(string modelKey, MVCInstanceModelBase model, Controller ctrlCtx);

        void Enqueue(string modelKey, MVCInstanceModelBase model, Controller ctrlCtx);

        MVCInstanceModelBase Get(string modelKey, Controller ctrlCtx);

        /// <summary>
        /// This overload adds a flag that chooses whether a missing key should raise an error.
        /// </summary>
        MVCInstanceModelBase Get(string modelKey, Controller ctrl, bool throwErrorIfNotFound);

        void Persist(Controller ctrl);

        void Remove(string modelKey, Controller ctrl);

        /// <summary>
        /// This overload also takes a login GUID, so a model can be removed for a given login
        /// rather than only through the controller context.
        /// </summary>
        void Remove(string modelKey, string loginGUID, Controller ctrl);

        void Update(string modelKey, MVCInstanceModelBase model, Controller ctrlCtx);

        void OnSignIn(string loginGUID, string sessionId, string userName, string userCode);

        void OnSignOut(string loginGUID, string sessionId);

        void CleanUpGarbageCollector();

        /// <summary>
        /// Returns a concurrent dictionary, so the result can be read while other threads use the
        /// storage.
        /// </summary>
        ConcurrentDictionary<string, ModelStorageGarbageManager> GetGarbageCollectorDetail();
        ModelStorageSessionInfo GetSessionInfo(string loginGUID, bool throwIfNotFound);
    }
}
