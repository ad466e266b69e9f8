/*
 * Keeps one CounterManager per CounterName in a process-wide cache, reached through Instance. Each
 * manager is created with its first block of numbers already reserved. Get refreshes a manager
 * whose block is used up before handing it out. GetFullInfo and RemoveSingleEntry expose the
 * entries by the enum's string name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class CounterCacheManager : Cache<CounterName, CounterManager>
    {
        private static CounterCacheManager _instance;

        public static CounterCacheManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CounterCacheManager();
                }
                return _instance;
            }
        }

        private CounterCacheManager()
        {

        }

        protected override CounterManager AddInternal(CounterName key)
        {
            CounterManager counterManager = new CounterManager(key);
            counterManager.RefreshCounter();
            return counterManager;
        }

        /// <summary>
        /// Ended is checked again inside the lock, so callers that waited on the lock do not each
        /// reserve another block after the first one has refreshed. GetNextCounter also refreshes
        /// on its own when the block runs out.
        /// </summary>
        public override CounterManager Get(CounterName key)
        {
            CounterManager counterManager = base.Get(key);
            if (counterManager.Ended())
            {
                lock (_instance)
                {
                    if(counterManager.Ended()){
                        counterManager.RefreshCounter();
                    }
                }
            }
            return counterManager;
        }

        public override Dictionary<String, String> GetFullInfo()
        {
            Dictionary<String, String> dict = new Dictionary<string, string>();
            Dictionary<CounterName, CounterManager>  all = GetAll();
            foreach (var key in all.Keys)
            {
                dict.Add(key.ToString(),
                    String.Format("CounterName: {0}, CurrentNumber: {1}", all[key].GetCounterName(), 
                    all[key].GetCurrentNumber()));
            }
            return dict;
        }

        public override void RemoveSingleEntry(String key)
        {
            // Enum.Parse throws ArgumentException for a string that is not a CounterName member,
            // and the match is case-sensitive.
            CounterName parsedCounterName = (CounterName)Enum.Parse(typeof(CounterName), key);
            Remove(parsedCounterName);
        }
    }
}
