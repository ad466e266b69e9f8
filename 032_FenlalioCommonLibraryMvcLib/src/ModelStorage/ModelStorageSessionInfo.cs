/*
 * Holds a thread-safe map from model key to CascadeModelPersisterModelInfo for one session. Each
 * entry is created at level 0, stamped with the local time it was added, and uses its key as the
 * identifier. Lookups either throw or return null on a missing key. Removal is silent when the key
 * is absent. GetModelInfos hands out the live dictionary rather than a copy.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    public class ModelStorageSessionInfo
    {

        #region Fields

        private ConcurrentDictionary<string, CascadeModelPersisterModelInfo> _modelKeys = new ConcurrentDictionary<string, CascadeModelPersisterModelInfo>();

        #endregion

        #region Instance Methods

        /// <summary>
        /// A key already present throws ArgumentException. ContainsKey and TryAdd are separate
        /// steps, so if another thread adds the same key between them, TryAdd returns false and the
        /// call returns without error and without overwriting.
        /// </summary>
        public virtual void AddModelKey(string modelKey)
        {
            if (_modelKeys.ContainsKey(modelKey))
            {
                throw new ArgumentException($"ModelKey \"{modelKey}\" was already added!");
            }

            _modelKeys.TryAdd(modelKey, new CascadeModelPersisterModelInfo()
            {
                Level = 0,
                LastAccessTime = DateTime.Now,
                Identifier = modelKey
            });
        }

        /// <summary>
        /// The single-argument form throws ArgumentException when the key is missing.
        /// </summary>
        public virtual CascadeModelPersisterModelInfo GetModelInfo(string key)
        {
            return GetModelInfo(key, true);
        }

        /// <summary>
        /// When throwError is false, a missing key returns null instead of throwing.
        /// </summary>
        public CascadeModelPersisterModelInfo GetModelInfo(string key, bool throwError)
        {
            CascadeModelPersisterModelInfo modelPersisterModelInfo = null;

            if (!_modelKeys.TryGetValue(key, out modelPersisterModelInfo))
            {
                if (throwError)
                {
                    throw new ArgumentException($"The model info with the key \"{key}\" was not found!");
                }
            }

            return modelPersisterModelInfo;
        }

        public virtual void RemoveModelKey(string modelKey)
        {
            CascadeModelPersisterModelInfo sessionKeyInfo = null;

            _modelKeys.TryRemove(modelKey, out sessionKeyInfo);
        }

        /// <summary>
        /// ConcurrentDictionary.Keys returns a snapshot, so later adds and removes do not show up
        /// in it.
        /// </summary>
        public virtual IEnumerable<string> GetModelKeys()
        {
            return _modelKeys.Keys;
        }

        public virtual ConcurrentDictionary<string, CascadeModelPersisterModelInfo> GetModelInfos()
        {
            return _modelKeys;
        }

        #endregion
    }
}
