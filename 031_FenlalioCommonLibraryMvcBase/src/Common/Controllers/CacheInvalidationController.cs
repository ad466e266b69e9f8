/*
 * Exposes cache maintenance as controller actions that pass each request straight to
 * CacheInvalidationManager for the current application. The actions can invalidate one or several
 * keys of a named cache, return text descriptions of all caches or of one, and warm a named cache.
 * The controller keeps no model: model initialisation is empty and model storage is switched off.
 * Its before-action hook always lets the action proceed, and its after-action hook does nothing.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class CacheInvalidationController : MVCControllerBase<MVCInstanceModelBase>
    {
        public void InvalidateSingleCache(string cacheClassName,string cacheKey)
        {
            // A null, empty or comma-free key goes through unchanged as a single call; only a key
            // containing a comma is treated as a list.
            if(string.IsNullOrEmpty(cacheKey) || (!cacheKey.Contains(",")))
                CacheInvalidationManager.InvalidateCurrentApplicationSingleCacheInstance(cacheClassName, cacheKey);
            else
            {
                // For "A,B" this makes two invalidation calls on the same cache, one for each
                // split piece, in split order.
                CustomList<string> cacheKeys = new CustomList<string>(cacheKey.Split(',').ToStringList());
                foreach (string key in cacheKeys)
                {
                    CacheInvalidationManager.InvalidateCurrentApplicationSingleCacheInstance(cacheClassName, key);
                }
            }
        }

        public string CacheDetail()
        {
            return CacheInvalidationManager.GetCurrentApplicationCacheInstancesInfo();
        }

        public string SingleCacheDetail(string cacheClassName)
        {
            return CacheInvalidationManager.GetCurrentApplicationSingleCacheInstanceInfo(cacheClassName);
        }

        public string SingleCacheFullDetail(string cacheClassName)
        {
            return CacheInvalidationManager.GetCurrentApplicationSingleCacheInstanceFullInfo(cacheClassName);
        }

        public void WarmUp(string cacheClassName)
        {
            CacheInvalidationManager.WarmUpCurrentApplicationSingleCacheInstance(cacheClassName);
        }

        protected override void InitModelInternal()
        {
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }
        public override bool ExecuteBeforeActionMetaAction(string actionName) { return true; }
        public override void ExecuteAfterActionMetaAction(string actionName) { }
    }
}
