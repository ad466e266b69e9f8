using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    /// <summary>
    /// In-memory model store with one inner dictionary per session. Full keys take the form
    /// "sessionId.modelKey", e.g. "abc.grid1" is stored under session "abc", key "grid1".
    /// </summary>
    public class SessionModelPersister : IModelPersister, IDisposable
    {
      
        #region Fields

        /// <summary>
        /// The outer dictionary is read and written only under its own lock; inner dictionaries are
        /// locked on themselves.
        /// </summary>
        private Dictionary<string, Dictionary<string, MVCInstanceModelBase>> _models = new Dictionary<string, Dictionary<string, MVCInstanceModelBase>>();
        #endregion
        #region IModelPersister Members

        public void Add(string fullKey, MVCInstanceModelBase model)
        {
            // Only the first two dot-separated parts are used, so a model key containing a dot is
            // cut at the dot. A key with no dot makes keyParts[1] throw IndexOutOfRangeException.
            string[] keyParts = fullKey.Split(new char[] {'.'});

            Dictionary<string, MVCInstanceModelBase> sessionDictionary = this.GetSessionDictionary(keyParts[0]);
            
            lock (sessionDictionary)
            {
                // Dictionary.Add throws if the model key is already present in this session; use
                // Update to overwrite.
                sessionDictionary.Add(keyParts[1], model);
            }
        }

        public MVCInstanceModelBase Get(string fullKey)
        {
            string[] keyParts = fullKey.Split(new char[] {'.'});

            Dictionary<string, MVCInstanceModelBase> sessionDictionary = this.GetSessionDictionary(keyParts[0]);

            MVCInstanceModelBase value = null;

            // Reads under the session dictionary's lock; a missing key returns null. A lookup by a
            // new session ID creates an empty dictionary for it as a side effect.
            lock (sessionDictionary)
            {
                sessionDictionary.TryGetValue(keyParts[1], out value);
            }

            return value;
        }

        public void Update(string fullKey, MVCInstanceModelBase model)
        {
            string[] keyParts = fullKey.Split(new char[] {'.'});

            Dictionary<string, MVCInstanceModelBase> sessionDictionary = this.GetSessionDictionary(keyParts[0]);

            lock (sessionDictionary)
            {
                // Indexer assignment inserts or replaces, so Update also works for new keys.
                sessionDictionary[keyParts[1]] = model;
            }
        }

        public void Remove(string fullKey)
        {
            string[] keyParts = fullKey.Split(new char[] { '.' });

            Dictionary<string, MVCInstanceModelBase> sessionDictionary = this.GetSessionDictionary(keyParts[0]);

            lock (sessionDictionary)
            {
                sessionDictionary.Remove(keyParts[1]);
            }
        }

        #endregion

        /// <summary>
        /// The lookup and the creation run under one lock, so two threads cannot both add the same
        /// session ID, which Add would reject with an exception.
        /// </summary>
        private Dictionary<string, MVCInstanceModelBase> GetSessionDictionary(string sessionId)
        {
            Dictionary<string, MVCInstanceModelBase> dictionary = null;

            lock (this._models)
            {
                if (!this._models.TryGetValue(sessionId, out dictionary))
                {
                    dictionary = new Dictionary<string, MVCInstanceModelBase>();
                    this._models.Add(sessionId, dictionary);
                }
            }

            return dictionary;
        }

        public void Initialize()
        {
            //Do nothing
        }

        public void Dispose()
        {
        }
    }
}
