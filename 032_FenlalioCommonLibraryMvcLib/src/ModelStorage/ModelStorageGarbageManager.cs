/*
 * Tracks, for one login, the user's name and code, a model count, creation and last-update times
 * in UTC, and the session IDs that currently use that login. AddSession adds an ID only when it is
 * absent, RemoveSession removes one only when it is present, and both refresh LastUpdate on every
 * call. HasActiveSessions reports whether the first listed ID is non-null. The session list is not
 * serialized, so a deserialized copy starts with no sessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.MvcLib.ModelStorage
{
    /// <summary>
    /// Serializable, but the session ID list is NonSerialized and the field initializer does not
    /// run on deserialization, so OnDeserialized gives it a new empty list.
    /// </summary>
    [Serializable]
    public class ModelStorageGarbageManager
    {
        private ModelStorageGarbageManager()
        {
        }

        public ModelStorageGarbageManager(string loginGUID, string userName, string userCode)
        {
            this._loginGUID = loginGUID;
            this._userName = userName;
            this._userCode = userCode;

        }

        private string _loginGUID;
        private string _userName;
        private string _userCode;
        private int _numberOfModels;
        /// <summary>
        /// These initializers stamp both times at construction. Because both fields are serialized,
        /// a deserialized instance keeps its stored times.
        /// </summary>
        private DateTime _createDate = DateTime.UtcNow;
        private DateTime _lastUpdate = DateTime.UtcNow;
        [NonSerialized]
        private List<string> _sessionIDs = new List<string>();

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            this._sessionIDs = new List<string>();
        }

        public int NumberOfModels
        {
            get { return _numberOfModels; }
            set { _numberOfModels = value; }
        }

        public string LoginGUID
        {
            get { return _loginGUID; }
            set { _loginGUID = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        public DateTime LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<string> SessionIDs
        {
            get { return this._sessionIDs; }

        }

        public int NumberOfSessions
        {
            get { return this._sessionIDs.Count; }


        }

        /// <summary>
        /// Only the Add runs under the list's lock. LastUpdate moves forward even when the ID is
        /// already present, so re-adding an existing session changes LastUpdate but not
        /// NumberOfSessions.
        /// </summary>
        public void AddSession(string sessionID)
        {
            if (!this._sessionIDs.Contains(sessionID))
            {
                lock (this._sessionIDs)
                {
                    this._sessionIDs.Add(sessionID);
                }
            }

            this._lastUpdate = DateTime.UtcNow;

        }
        /// <summary>
        /// Removing an ID that is not in the list changes nothing except LastUpdate.
        /// </summary>
        public void RemoveSession(string sessionID)
        {
            if (this._sessionIDs.Contains(sessionID))
            {
                lock (this._sessionIDs)
                {
                    this._sessionIDs.Remove(sessionID);
                }
            }

            this._lastUpdate = DateTime.UtcNow;

        }

        /// <summary>
        /// Checks the first entry only. A list whose first element is a null ID reports false, even
        /// if other IDs follow it.
        /// </summary>
        public bool HasActiveSessions()
        {
            bool value = false;

            lock (this._sessionIDs)
            {
                value = this._sessionIDs.FirstOrDefault() != null;
            }
            return value;
        }

    }
}
