using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;

namespace Fenlalio.CommonLibrary.LatePersist
{
    /// <summary>
    /// Stores records outside the current transaction: AddSync writes at once, AddAsync gathers
    /// records and writes them together, one batch per LatePersistNumberOfItemsInAsyncFile items
    /// or per second, whichever comes first. Instance writes late persist files, InstanceQueue
    /// sends to the message queue.
    /// </summary>
    public abstract class Persister
    {
        private static Persister _instance;
        private static Persister _instanceQueue;

        private readonly object _sync = new object();
        private List<object> _pending = new List<object>();
        private Timer _flushTimer;

        public static Persister Instance
        {
            get { return _instance ?? (_instance = new LatePersister()); }
            set { _instance = value; }
        }

        public static Persister InstanceQueue
        {
            get { return _instanceQueue ?? (_instanceQueue = new QueuePersister()); }
            set { _instanceQueue = value; }
        }

        /// <summary>
        /// Folder of the late persist files when no application name is given.
        /// </summary>
        public static string LatePersistFolder
        {
            get { return ConfigurationManager.AppSettings["LatePersistFolder"]; }
        }

        /// <summary>
        /// Folder under which each application has its own late persist folder.
        /// </summary>
        public static string BaseLatePersistFolder
        {
            get { return ConfigurationManager.AppSettings["BaseLatePersistFolder"]; }
        }

        private static int ItemsInAsyncFile
        {
            get
            {
                int value;
                return int.TryParse(ConfigurationManager.AppSettings["LatePersistNumberOfItemsInAsyncFile"], out value) && value > 0 ? value : 100;
            }
        }

        public abstract void AddSync(object item);

        public abstract void AddSync(List<object> items);

        public void AddAsync(object item)
        {
            List<object> batch = null;
            lock (_sync)
            {
                _pending.Add(item);
                if (_pending.Count >= ItemsInAsyncFile)
                {
                    batch = _pending;
                    _pending = new List<object>();
                }
                else if (_flushTimer == null)
                {
                    _flushTimer = new Timer(state => Flush(), null, 1000, 1000);
                }
            }
            if (batch != null)
            {
                ThreadPool.QueueUserWorkItem(state => Write(batch));
            }
        }

        /// <summary>
        /// Writes what AddAsync has gathered so far.
        /// </summary>
        public void Flush()
        {
            List<object> batch;
            lock (_sync)
            {
                if (_pending.Count == 0)
                {
                    return;
                }
                batch = _pending;
                _pending = new List<object>();
            }
            Write(batch);
        }

        private void Write(List<object> batch)
        {
            try
            {
                AddSync(batch);
            }
            catch (Exception ex)
            {
                Helpers.LogHelper.Instance.Error(ex);
            }
        }
    }
}
