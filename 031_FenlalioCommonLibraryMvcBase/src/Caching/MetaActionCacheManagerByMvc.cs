/*
 * Caches single meta actions found by company, view, action name and action order, built on top of
 * MetaActionCacheManagerByCompany. Keys take the form "company:view:action:order".
 * GetBeforeActionByMVCActionName asks with order 0 and GetAfterActionByMVCActionName with order 1.
 * AddInternal splits such a key, gets the company's action list from the company cache, and
 * returns the first item whose view name, action name and order all match, or null. GetFullInfo
 * lists each key with the names of its action.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Caching
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

        public class MetaActionCacheManagerByMvc : Cache<string, PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract>
    {
        private static MetaActionCacheManagerByMvc _instance = null;

        public static MetaActionCacheManagerByMvc Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MetaActionCacheManagerByMvc();
                }

                return _instance;
            }
        }

        protected override PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract AddInternal(string key)
        {
            // For "C1:Orders:Save:1" the parts are company C1, view Orders, action Save and order
            // 1. None of the parts may contain a colon. Fewer than four parts throws
            // IndexOutOfRangeException, and a non-numeric fourth part makes int.Parse throw
            // FormatException.
            string[] values = key.Split(':');
            string mvcViewName = values[1];
            string actionName = values[2];
            int orderAction = int.Parse(values[3]);

            CustomList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> actionsForCompany = MetaActionCacheManagerByCompany.Instance.Get(values[0]);

            // A null or empty company list gives null, the same result as a list with no matching
            // item.
            if (actionsForCompany != null && actionsForCompany.Count > 0)
            {
               // string.Equals compares ordinally, so view and action names must match exactly,
               // including letter case.
               return actionsForCompany.FirstOrDefault(inList => inList.MVCViewName.Equals(mvcViewName) && inList.MVCViewActionName.Equals(actionName) && inList.ActionOrder.Equals(orderAction));
            }
            else
            {
                return null;
            }
        }

        private MetaActionCacheManagerByMvc()
        {
        }

        public PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract GetBeforeActionByMVCActionName(string companyCode, string mvcViewName, string actionName)
        {
            // Builds, for example, "C1:Orders:Save:0"; GetAfterActionByMVCActionName builds the
            // same key with a final 1 instead.
            return Get(string.Format("{0}:{1}:{2}:{3}", companyCode, mvcViewName, actionName , 0));
        }

        public PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract GetAfterActionByMVCActionName(string companyCode, string mvcViewName, string actionName)
        {
            return Get(string.Format("{0}:{1}:{2}:{3}", companyCode, mvcViewName, actionName , 1));
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> actions = new ConcurrentDictionary<string, string>();

            Dictionary<string, PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> allActionsInCache = GetAll();

            foreach (string key in allActionsInCache.Keys)
            {
                // A key cached without a matching action (null) is still listed, with empty names.
                actions.TryAdd(key, allActionsInCache[key] == null ? "MVCViewActionName: , MVCViewName: " : string.Format("MVCViewActionName: {0}, MVCViewName: {1}", allActionsInCache[key].MVCViewActionName, allActionsInCache[key].MVCViewName));
            }

            return new Dictionary<string, string>(actions);
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }
    }
}
