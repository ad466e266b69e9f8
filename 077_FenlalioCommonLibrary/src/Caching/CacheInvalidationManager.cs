/*
 * Reads statistics from, invalidates and warms up IFenlalioCache singletons, either in another
 * deployed application described by a FenlalioDeployedApplicationInfo or in the current process.
 * Remote operations branch on IsFrontEndApplication: front-end applications get an HTTP GET to a
 * Common/CacheInvalidation route with query-string arguments, and back-end applications get a
 * reflected request message sent through a service client to a named operation. Local operations
 * find a cache by its assembly-qualified type name and its static Instance property, and some
 * first check the name against a list built by scanning referenced assemblies. Most public
 * operations log failures and return them as text, while the two Call helpers wrap and rethrow.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Compilation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Entities.Common; 

namespace Fenlalio.CommonLibrary.Caching
{
    public class CacheInvalidationManager
    {

        #region "Fields"

        #region "Message Types In The Back End Applications"

        /// <summary>
        /// Request message types for the back-end service, resolved once when the class is first
        /// used. Type.GetType returns null when the contracts assembly cannot be loaded; a back-end
        /// call then fails in Activator.CreateInstance inside CallBackEndApplication, and that
        /// failure reaches the public wrappers as a wrapped exception.
        /// </summary>
        private static Type _backEndCacheDetailRequestMessageType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailRequestMessage, Fenlalio.CommonLibrary.Services.Contracts");
        private static Type _backEndSingleCacheDetailRequestMessageType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.SingleCacheDetailRequestMessage, Fenlalio.CommonLibrary.Services.Contracts");
        private static Type _backEndSingleCacheFullDetailRequestMessageType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.SingleCacheFullDetailRequestMessage, Fenlalio.CommonLibrary.Services.Contracts");
        private static Type _backEndCacheInvalidationRequestMessageType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.CacheInvalidationRequestMessage, Fenlalio.CommonLibrary.Services.Contracts");
        private static Type _backEndSingleWarmUpCacheRequestMessageType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.CacheWarmupRequestMessage, Fenlalio.CommonLibrary.Services.Contracts");

        #endregion

        #region "Usefull Urls"

        /// <summary>
        /// Front-end routes; {0} is replaced by the application's ApplicationUrl with no separator
        /// added, so a base URL such as "app/" yields "app/Common/CacheInvalidation/CacheDetail",
        /// and the base URL must therefore end in a slash for the path to join correctly.
        /// </summary>
        private const string _frontEndApplicationUrlTemplateCacheDetailUrlTemplate = "{0}Common/CacheInvalidation/CacheDetail";
        private const string _frontEndApplicationUrlTemplateCacheSingleDetailUrlTemplate = "{0}Common/CacheInvalidation/SingleCacheDetail";
        private const string _frontEndApplicationUrlTemplateCacheSingleFullDetailUrlTemplate = "{0}Common/CacheInvalidation/SingleCacheFullDetail";
        private const string _frontEndApplicationUrlTemplateCacheInvalidationUrlTemplate = "{0}Common/CacheInvalidation/InvalidateSingleCache";
        private const string _frontEndApplicationUrlTemplateCacheWarmUpUrlTemplate = "{0}Common/CacheInvalidation/WarmUp";
        /// <summary>
        /// Back-end service endpoint, filled the same way: "app/" becomes
        /// "app/CommonLibrary/Common/CommonService.svc".
        /// </summary>
        private const string BackEndApplicationUrlTemplate = "{0}CommonLibrary/Common/CommonService.svc";

        #endregion

        #region "Cache Class Names"

        /// <summary>
        /// Assembly-qualified type names in the same "Namespace.Type, Assembly" shape that the scan
        /// in CurrentAppDomainCacheNamesList produces and Type.GetType accepts, so callers can pass
        /// them as cacheClassName to the methods below.
        /// </summary>
        public const string CompanySessionResourceCacheManagerBackEndClassName = "Fenlalio.CommonLibrary.Entities.Caching.CompanySessionResourceCacheManager, Fenlalio.CommonLibrary.EntitiesBase";

        public const string CompanySessionResourceCacheManagerFrontEndClassName = "Fenlalio.CommonLibrary.MvcLib.Caching.CompanySessionResourceCacheManager, Fenlalio.CommonLibrary.MvcLib";

        public const string ContentZoneCacheManagerClassName = "Fenlalio.CommonLibrary.Caching.ContentZoneCache, Fenlalio.CommonLibrary.Common";

        public const string TranslatorCacheManagerClassName = "Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts";

        public const string UserResourceConfigurationCacheManagerClassName = "Fenlalio.CommonLibrary.MvcLib.Caching.UserResourceConfigurationCacheManager, Fenlalio.CommonLibrary.MvcLib";

        public const string VerticalLanguageCacheManagerClassName = "Fenlalio.Translator.Services.Contracts.Core.VerticalLanguageCache, Fenlalio.Translator.Services.Contracts";

        public const string SupportDataUniqueIdentifierCacheManagerClassName = "AlneDex.Services.Community.Contracts.Caching.SupportDataUniqueIdentifierCacheManager, AlneDex.Services.Community.Contracts";

        public const string SupportDataItemCacheManagerClassName = "AlneDex.Services.Community.Contracts.Caching.SupportDataItemCacheManager, AlneDex.Services.Community.Contracts";

        public const string SupportDataItemElementCacheManagerClassName = "AlneDex.Services.Community.Contracts.Caching.SupportDataItemElementCacheManager, AlneDex.Services.Community.Contracts";

        public const string VideoTutorialCacheManagerClassName = "Fenlalio.CommonLibrary.MvcBase.Caching.VideoTutorialCache, Fenlalio.CommonLibrary.MvcBase";

        public const string CertificatesPELDAVELCacheManagerClassName = "Fenlalio.CommonLibrary.MvcBase.Caching.CertificatesPELDAVELCacheManager, Fenlalio.CommonLibrary.MvcBase";

        public const string ProcedureProfileCatalogCacheManagerClassName = "AlneDex.Entities.Marketplace.CacheManager.ProcedureProfileCatalogCacheManager, AlneDex.Entities.Marketplace.CacheManager";

        public const string FileBaseConfigurationsCacheManagerClassName = "Fenlalio.CommonLibrary.MvcBase.Caching.FileBaseConfigurationsCache, Fenlalio.CommonLibrary.MvcBase";

        #region "Reference Data"

        public const string CurrencyRefDataCacheManagerClassName = "AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache, AlneDex.ReferenceData.Mvc.Client";

        public const string HolidayCacheManagerClassName = "AlneDex.CommonBusiness.Mvc.Caching.HolidayCache, AlneDex.CommonBusiness.Mvc";

        public const string SkinCacheClassName = "Fenlalio.CommonLibrary.MvcBase.Caching.SkinCache, Fenlalio.CommonLibrary.MvcBase";

        public const string SkinDecisionCacheClassName = "Fenlalio.CommonLibrary.MvcBase.Caching.SkinDecisionCache, Fenlalio.CommonLibrary.MvcBase";

        public const string CommercialTermRefDataCacheManagerClassName = "AlneDex.ReferenceData.Mvc.Client.Helpers.CommercialTermRefDataCache, AlneDex.ReferenceData.Mvc.Client";

        public const string CultureRefDataCacheManagerClassName = "AlneDex.ReferenceData.Mvc.Client.Helpers.CultureRefDataCache, AlneDex.ReferenceData.Mvc.Client";

        public const string TimeZoneRefDataCacheManagerClassName = "AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache, AlneDex.ReferenceData.Mvc.Client";

        /// <summary>
        /// These four hold the same strings as the four reference-data constants above, so either
        /// name targets the same cache type.
        /// </summary>
        public const string CurrencyRefDataCacheManagerEntitiesClassName = "AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache, AlneDex.ReferenceData.Mvc.Client";

        public const string CommercialTermRefDataCacheManagerEntitiesClassName = "AlneDex.ReferenceData.Mvc.Client.Helpers.CommercialTermRefDataCache, AlneDex.ReferenceData.Mvc.Client";

        public const string CultureRefDataCacheManagerEntitiesClassName = "AlneDex.ReferenceData.Mvc.Client.Helpers.CultureRefDataCache, AlneDex.ReferenceData.Mvc.Client";

        public const string TimeZoneRefDataCacheManagerEntitiesClassName = "AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache, AlneDex.ReferenceData.Mvc.Client";

        #endregion

        #endregion

        #region "Current Application Caches"

        private static List<IFenlalioCache> _currentAppDomainCacheObjectList = null;
        /// <summary>
        /// Instances of every public, concrete IFenlalioCache type in the referenced assemblies
        /// that exposes a non-null static Instance property.
        /// </summary>
        private static List<IFenlalioCache> CurrentAppDomainCacheObjectList
        {
            get
            {
                // The cached list is rebuilt when null or when its length differs from a fresh
                // name scan. Each name-list read rescans all assemblies, and a type whose Instance
                // is null adds a name but no object: with 5 names and 4 instances the counts stay
                // unequal and the list is rebuilt on every read.
                if (_currentAppDomainCacheObjectList == null || _currentAppDomainCacheObjectList.Count != CurrentAppDomainCacheNamesList.Count)
                {
                    _currentAppDomainCacheObjectList = new List<IFenlalioCache>();

                    var allReferencedAssemblies = BuildManager.GetReferencedAssemblies();

                    foreach (var referencedAssembly in allReferencedAssemblies)
                    {
                        // The try sits inside the loop, so an assembly whose GetTypes throws is
                        // logged and skipped while the remaining assemblies are still scanned.
                        try
                        {
                            foreach (var type in ((System.Reflection.Assembly)referencedAssembly).GetTypes())
                            {
                                // Only public, non-abstract classes implementing IFenlalioCache
                                // qualify; the name scan uses the identical test, so both lists
                                // start from the same set of types.
                                if (type.GetInterfaces().Contains(typeof(IFenlalioCache)) && type.IsAbstract == false && type.IsInterface == false && type.IsPublic == true)
                                {
                                    // Caches are reached only through a static property named
                                    // Instance; a type whose Instance yields null is left out of
                                    // the list.
                                    var instance = type.GetStaticPropertyValue("Instance", false);
                                    if (instance != null)
                                    {
                                        _currentAppDomainCacheObjectList.Add((IFenlalioCache)instance);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Instance.Error(ex);
                        }
                    }
                }
                return _currentAppDomainCacheObjectList;
            }
        }


        private static List<string> _currentAppDomainCacheNamesList;
        private static List<string> CurrentAppDomainCacheNamesList
        {
            get 
            {
                // A new list is built on every read and nothing is kept between calls, so each
                // access costs a full scan of the referenced assemblies.
                _currentAppDomainCacheNamesList = new List<string>();

                // One try wraps the whole scan, unlike the object list: if any assembly's GetTypes
                // throws, the scan stops there and the names gathered so far are returned.
                try
                {
                    var allReferencedAssemblies = BuildManager.GetReferencedAssemblies();
                    foreach (System.Reflection.Assembly referencedAssembly in allReferencedAssemblies)
                    {
                        foreach (var type in referencedAssembly.GetTypes())
                        {
                            if (type.GetInterfaces().Contains(typeof(IFenlalioCache)) && type.IsAbstract == false && type.IsInterface == false && type.IsPublic == true)
                            {
                                // Entries take the form "Namespace.Type, AssemblyName", e.g. type
                                // X.Y in assembly Z gives "X.Y, Z"; membership tests against this
                                // list are exact, case-sensitive string matches, so callers must
                                // use this spelling.
                                _currentAppDomainCacheNamesList.Add(type.FullName + ", " + referencedAssembly.GetName().Name);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Instance.Error(ex);
                }

                return _currentAppDomainCacheNamesList; 
            }
        }

        /// <summary>
        /// Returns every scanned cache name serialized to UTF-8 XML by the SerializeToXml helper;
        /// there is no catch here, though the name scan logs its own failures.
        /// </summary>
        public static string GetCurrentApplicationCacheInstancesInfo()
        {
            var result = new List<string>();
            foreach(var item in CurrentAppDomainCacheNamesList)
            {
                result.Add(item);
            }
            return result.SerializeToXml(Encoding.UTF8);
        }

        #endregion

        #endregion

        #region "Methods"

        /// <summary>
        /// Fetches the cache name list from a remote application: front-end applications answer the
        /// CacheDetail route directly, back-end ones the CacheDetail service operation.
        /// </summary>
        public static string GetCacheInstancesInfo(FenlalioDeployedApplicationInfo info)
        {
            string result = "";
            try
            {
                if (info.IsFrontEndApplication)
                {
                    result = CallFrontEndApplication(info, _frontEndApplicationUrlTemplateCacheDetailUrlTemplate);
                }
                else
                {
                    // The service reply is read through its Result property by reflection and
                    // converted to a string; if Result were null, ToString would throw here and
                    // the catch below would report it.
                    result = CallBackEndApplication(info, Utils.CommonServiceClientType, _backEndCacheDetailRequestMessageType, "CacheDetail")
                        .GetPropertyValue("Result").ToString();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
                // Only the exception message is returned, in the same string a successful reply
                // would fill, so callers cannot tell a failure from data by type.
                result = ex.Message;
            }
            return result;
        }

        public static string GetSingleCacheInstanceInfo(FenlalioDeployedApplicationInfo info, string cacheClassName)
        {
            string result = "";
            try
            {
                if (info.IsFrontEndApplication)
                {
                    // Front-end arguments go in the query string under the lower-camel key, while
                    // the back-end path sets the PascalCase CacheClassName property on the request
                    // message.
                    var dictionary = new Dictionary<string, string>();
                    dictionary.Add("cacheClassName", cacheClassName);
                    result = CallFrontEndApplication(info, _frontEndApplicationUrlTemplateCacheSingleDetailUrlTemplate, dictionary);
                }
                else
                {
                    // Names and values alternate, and CallBackEndApplication consumes them two at
                    // a time.
                    var parameterNameValuesPair = new object[] { "CacheClassName", cacheClassName };
                    result = CallBackEndApplication(info, Utils.CommonServiceClientType, _backEndSingleCacheDetailRequestMessageType, "SingleCacheDetail", parameterNameValuesPair)
                        .GetPropertyValue("Result").ToString();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Same flow as GetSingleCacheInstanceInfo, aimed at the full-detail route and the
        /// SingleCacheFullDetail operation.
        /// </summary>
        public static string GetSingleCacheInstanceFullInfo(FenlalioDeployedApplicationInfo info, string cacheClassName)
        {
            string result = "";
            try
            {
                if (info.IsFrontEndApplication)
                {
                    var dictionary = new Dictionary<string, string>();
                    dictionary.Add("cacheClassName", cacheClassName);
                    result = CallFrontEndApplication(info, _frontEndApplicationUrlTemplateCacheSingleFullDetailUrlTemplate, dictionary);
                }
                else
                {
                    var parameterNameValuesPair = new object[] { "CacheClassName", cacheClassName };
                    result = CallBackEndApplication(info, Utils.CommonServiceClientType, _backEndSingleCacheFullDetailRequestMessageType, "SingleCacheFullDetail", parameterNameValuesPair)
                       .GetPropertyValue("Result").ToString();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Reports count, hit and miss figures for one cache in this process. The name must appear
        /// in the scanned name list before Type.GetType resolves it, so only public concrete
        /// IFenlalioCache types from referenced assemblies can be queried.
        /// </summary>
        public static string GetCurrentApplicationSingleCacheInstanceInfo(string cacheClassName)
        {
            try
            {
                if (CurrentAppDomainCacheNamesList.Contains(cacheClassName))
                {
                    var type = Type.GetType(cacheClassName);
                    var instance = (IFenlalioCache)type.GetStaticPropertyValue("Instance", false);
                    if (instance != null)
                    {
                        // Example: Count 10, CacheHit 7 and CacheMiss 3 give "Cache Count:10,
                        // Cache Hit:7, Cache Miss:3".
                        return String.Format(@"Cache Count:{0}, Cache Hit:{1}, Cache Miss:{2}", instance.Count, instance.CacheHit, instance.CacheMiss);
                    }
                }
            }
            catch (Exception ex)
            {
                var message = ex.GetAllMessagesAndStackTrace();
                LogHelper.Instance.Error(message);
                return message;
            }
            // Reached both when the name is not in the scanned list and when Instance is null, so
            // this one message covers an unknown name as well.
            return ErrorNotSingleton;
        }

        public const string ErrorNotSingleton = "Could not instantiate this cache: it is not a Singleton";

        /// <summary>
        /// Returns every entry reported by the cache's GetFullInfo as a list of Key/Value objects
        /// serialized to UTF-8 XML, with the same name check and fallback message as the summary
        /// version.
        /// </summary>
        public static string GetCurrentApplicationSingleCacheInstanceFullInfo(string cacheClassName)
        {
            try
            {
                if (CurrentAppDomainCacheNamesList.Contains(cacheClassName))
                {
                    var type = Type.GetType(cacheClassName);
                    var instance = (IFenlalioCache)type.GetStaticPropertyValue("Instance", false);
                    if (instance != null)
                    {
                        var resultList = new List<KeyValuePair>();
                        var dictionary = instance.GetFullInfo();
                        // Keys are sorted with the default string comparer so the XML lists
                        // entries in a stable order; the sorted key list is materialized before
                        // the loop reads each value back from the dictionary.
                        foreach (var key in dictionary.Keys.OrderBy(o => o).ToList())
                        {
                            resultList.Add(new KeyValuePair() { Key = key, Value = dictionary[key] });
                        }
                        return resultList.SerializeToXml(Encoding.UTF8);
                    }
                }
            }
            catch (Exception ex)
            {
                var message = ex.GetAllMessagesAndStackTrace();
                LogHelper.Instance.Error(message);
                return message;
            }
            return ErrorNotSingleton;
        }

        /// <summary>
        /// Asks one remote application to drop a single key, or the whole cache when no key is
        /// given. The reply body is discarded: an empty string means the call completed, and
        /// otherwise the full messages and stack trace are returned.
        /// </summary>
        public static string InvalidateSingleCacheInstance(FenlalioDeployedApplicationInfo info, string cacheClassName, string cacheKey = null)
        {
            string result = "";
            try
            {
                if (info.IsFrontEndApplication)
                {
                    var dictionary = new Dictionary<string, string>();
                    dictionary.Add("cacheClassName", cacheClassName);
                    // A null key is still added; string concatenation turns it into an empty
                    // value, so the query string then ends in "cacheKey=".
                    dictionary.Add("cacheKey", cacheKey);
                    CallFrontEndApplication(info, _frontEndApplicationUrlTemplateCacheInvalidationUrlTemplate, dictionary);
                }
                else
                {
                    var parameterNameValuesPair = new object[] { "CacheClassName", cacheClassName, "CacheKey", cacheKey };
                    CallBackEndApplication(info, Utils.CommonServiceClientType, _backEndCacheInvalidationRequestMessageType, "CacheInvalidation", parameterNameValuesPair);
                }
            }
            catch (Exception ex)
            {
                result = ex.GetAllMessagesAndStackTrace();
                LogHelper.Instance.Error(result);
            }
            return result;
        }

        /// <summary>
        /// Multi-key variant: the keys are combined by ToDelimitedString with a "," delimiter and
        /// sent under the same cacheKey / CacheKey name the single-key overload uses.
        /// </summary>
        public static string InvalidateSingleCacheInstance(FenlalioDeployedApplicationInfo info, string cacheClassName, IList<string> cacheKeys)
        {
            string result = "";
            try
            {
                if (info.IsFrontEndApplication)
                {
                    var dictionary = new Dictionary<string, string>();
                    dictionary.Add("cacheClassName", cacheClassName);
                    dictionary.Add("cacheKey", cacheKeys.ToDelimitedString<string>(","));
                    CallFrontEndApplication(info, _frontEndApplicationUrlTemplateCacheInvalidationUrlTemplate, dictionary);
                }
                else
                {
                    var parameterNameValuesPair = new object[] { "CacheClassName", cacheClassName, "CacheKey", cacheKeys.ToDelimitedString<string>(",") };
                    CallBackEndApplication(info, Utils.CommonServiceClientType, _backEndCacheInvalidationRequestMessageType, "CacheInvalidation", parameterNameValuesPair);
                }
            }
            catch (Exception ex)
            {
                result = ex.GetAllMessagesAndStackTrace();
                LogHelper.Instance.Error(result);
            }
            return result;
        }

        /// <summary>
        /// Returns whatever FenlalioDeployedApplicationInfoCache.GetAllCacheInternal yields for
        /// this cache class name.
        /// </summary>
        private static List<FenlalioDeployedApplicationInfo> GetAllDeployedApplicationInfosToInvalidate(string cacheClassName)
        {
            var deployedApplicationInfos = FenlalioDeployedApplicationInfoCache.Instance.GetAllCacheInternal(cacheClassName);
            return deployedApplicationInfos;
        }

        /// <summary>
        /// Invalidates the cache in every deployed application that
        /// FenlalioDeployedApplicationInfoCache knows for this cache class. A failing application
        /// is logged and skipped, and the others are still attempted.
        /// </summary>
        public static string InvalidateAllCacheInstances(string cacheClassName, string cacheKey = null) 
        {
            // Errors from InvalidateSingleCacheInstance are logged there and come back as text,
            // which the next iteration overwrites; only the last application's outcome is
            // returned.
            var result = "";
            try
            {
                var deployedApplicationInfos = GetAllDeployedApplicationInfosToInvalidate(cacheClassName);
                foreach (var deployedApplicationInfo in deployedApplicationInfos)
                {
                    try
                    {
                        // Each listed entry is looked up again by URL and front-end flag, and that
                        // returned info is what is passed on, so any cookie container
                        // CallFrontEndApplication stores lands on that object.
                        var info = FenlalioDeployedApplicationInfoCache.Instance.GetApplication(deployedApplicationInfo.ApplicationUrl, deployedApplicationInfo.IsFrontEndApplication);
                        result = InvalidateSingleCacheInstance(info, cacheClassName, cacheKey);
                    }
                    catch (Exception ex)
                    {
                        // This inner catch only sees failures outside
                        // InvalidateSingleCacheInstance, such as in GetApplication, because that
                        // method catches its own exceptions.
                        LogHelper.Instance.Error(String.Format("ApplicationUrl: {0}\nCacheClassName: {1}\nCacheKey: {2}\n{3}", deployedApplicationInfo.ApplicationUrl, cacheClassName, cacheKey ?? "No key", ex.GetAllMessagesAndStackTrace()));
                    }
                }
            }
            catch (Exception ex)
            {
                result = ex.GetAllMessagesAndStackTrace();
                LogHelper.Instance.Error(result);
            }
            return result;
        }

        /// <summary>
        /// Multi-key counterpart of the overload above, with the same per-application loop and
        /// last-result behaviour.
        /// </summary>
        public static string InvalidateAllCacheInstances(string cacheClassName, IList<string> cacheKeys)
        {
            var result = "";
            try
            {
                var deployedApplicationInfos = GetAllDeployedApplicationInfosToInvalidate(cacheClassName);
                foreach (var deployedApplicationInfo in deployedApplicationInfos)
                {
                    try
                    {
                        var info = FenlalioDeployedApplicationInfoCache.Instance.GetApplication(deployedApplicationInfo.ApplicationUrl, deployedApplicationInfo.IsFrontEndApplication);
                        result = InvalidateSingleCacheInstance(info, cacheClassName, cacheKeys);
                    }
                    catch (Exception ex)
                    {
                        // A null key list is logged as "No keys" rather than joined.
                        LogHelper.Instance.Error(String.Format("ApplicationUrl: {0}\nCacheClassName: {1}\nCacheKeys: {2}\n{3}", deployedApplicationInfo.ApplicationUrl, cacheClassName, cacheKeys != null ? String.Join(",", cacheKeys) : "No keys", ex.GetAllMessagesAndStackTrace()));
                    }
                }
            }
            catch (Exception ex)
            {
                result = ex.GetAllMessagesAndStackTrace();
                LogHelper.Instance.Error(result);
            }
            return result;
        }

        /// <summary>
        /// Invalidates a cache in this process: a non-empty key such as "42" removes just that
        /// entry through RemoveSingleEntry, while a null or empty key clears the whole cache. The
        /// type name is resolved directly with Type.GetType.
        /// </summary>
        public static string InvalidateCurrentApplicationSingleCacheInstance(string cacheClassName, string cacheKey)
        {
            try
            {
                var type = Type.GetType(cacheClassName);
                var instance = (IFenlalioCache)type.GetStaticPropertyValue("Instance", false);
                if (instance != null)
                {
                    if (cacheKey != null && !String.IsNullOrEmpty(cacheKey))
                    {
                        instance.RemoveSingleEntry(cacheKey);
                    } 
                    else
                    {
                        instance.ClearCache();
                    }
                }
            }
            catch (Exception ex)
            {
                var message = ex.GetAllMessagesAndStackTrace();
                LogHelper.Instance.Error(message);
                return message;
            }
            return "Cache successfully invalidated!";
        }

        /// <summary>
        /// Triggers WarmUp in a remote application through the WarmUp route or the CacheWarmup
        /// operation, returning the reply or the exception message.
        /// </summary>
        public static string WarmUpSingleCacheInstance(FenlalioDeployedApplicationInfo info, string cacheClassName)
        {
            string result = "";
            try
            {
                if (info.IsFrontEndApplication)
                {
                    var dictionary = new Dictionary<string, string>();
                    dictionary.Add("cacheClassName", cacheClassName);
                    result = CallFrontEndApplication(info, _frontEndApplicationUrlTemplateCacheWarmUpUrlTemplate, dictionary);
                }
                else
                {
                    var parameterNameValuesPair = new object[] { "CacheClassName", cacheClassName };
                    result = CallBackEndApplication(info, Utils.CommonServiceClientType, _backEndSingleWarmUpCacheRequestMessageType, "CacheWarmup", parameterNameValuesPair)
                        .GetPropertyValue("Result").ToString();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Local counterpart: resolves the type name directly and calls WarmUp on its Instance,
        /// returning a fixed success text or the logged error details.
        /// </summary>
        public static string WarmUpCurrentApplicationSingleCacheInstance(string cacheClassName)
        {
            try
            {
                var type = Type.GetType(cacheClassName);
                var instance = (IFenlalioCache)type.GetStaticPropertyValue("Instance", false);
                if (instance != null)
                {
                    instance.WarmUp();
                }
            }
            catch (Exception ex)
            {
                var message = ex.GetAllMessagesAndStackTrace();
                LogHelper.Instance.Error(message);
                return message;
            }
            return "Warm up successfully executed!";
        }

        #region "Call Back End or Front End"

        /// <summary>
        /// Sends one request to a back-end application's common service. The request message is
        /// built by reflection from requestMessageType, filled from name/value pairs and passed to
        /// the operation named btmToInvoke on a client of serviceClientType; the raw operation
        /// result is returned for the caller to read, as the wrappers above do through its Result
        /// property.
        /// </summary>
        public static object CallBackEndApplication(FenlalioDeployedApplicationInfo backEndApplicationInfo, Type serviceClientType, Type requestMessageType, string btmToInvoke, params object[] parametersWithNameAndValue)
        {
            string url = "";
            try
            {
                url = String.Format(BackEndApplicationUrlTemplate, backEndApplicationInfo.ApplicationUrl);
                using (var serviceClient = Utils.CreateServiceClient(serviceClientType, url))
                {
                    // The message type must have a constructor taking the default user context,
                    // which is passed as its only argument.
                    var requestMessage = Activator.CreateInstance(requestMessageType, new object[] { Utils.GetDefaultUserContext() });
                    if (parametersWithNameAndValue != null)
                    {
                        // The array alternates names and values: {"CacheClassName", "X",
                        // "CacheKey", "k"} sets CacheClassName to "X" and CacheKey to "k". It must
                        // have an even length, since each step reads index i + 1.
                        for (var i = 0; i < parametersWithNameAndValue.Count(); i += 2)
                        {
                            requestMessage.SetPropertyValue(parametersWithNameAndValue[i].ToString(), parametersWithNameAndValue[i + 1]);
                        }
                    }
                    // The using block disposes the client once the invocation returns or throws.
                    return serviceClient.InvokeMethod(btmToInvoke, new object[] { requestMessage });
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex.GetAllMessagesAndStackTrace());
                // The original exception is kept as the inner exception, and the URL is added to
                // the message; it is still empty if formatting itself failed.
                throw new Exception("Error calling back end application: " + url, ex);
            }
        }

        /// <summary>
        /// Performs an HTTP GET against a front-end route and returns the response body. For
        /// non-public applications it keeps session cookies on
        /// frontEndApplicationInfo.CookieContainer, so the info object carries state between calls,
        /// and it retries once after a redirect.
        /// </summary>
        public static string CallFrontEndApplication(FenlalioDeployedApplicationInfo frontEndApplicationInfo, string urlTemplate, Dictionary<string, string> queryString = null)
        {
            // Applications whose URL ends in "public", ignoring case, are called without cookies;
            // e.g. "app/Public" qualifies but "app/public/" does not.
            bool isPublicApp = frontEndApplicationInfo.ApplicationUrl.ToLower().EndsWith("public");
            var url = "";
            try
            {
                url = String.Format(urlTemplate, frontEndApplicationInfo.ApplicationUrl);
                // With keys cacheClassName "X" and cacheKey "k", the URL gains "?" followed by
                // "cacheClassName=X" and "cacheKey=k" joined by "&"; an empty or null dictionary
                // adds nothing.
                if (queryString != null && queryString.Keys.Count > 0)
                {
                    url += "?";
                    var i = 0;
                    foreach (var key in queryString.Keys)
                    {
                        if (i > 0)
                        {
                            url += "&";
                        }
                        url += key + "=" + queryString[key];
                        i++;
                    }
                }
                if (!isPublicApp)
                {
                    // The existing container is passed to GetCookieJar together with the target
                    // URL, and its result replaces the stored one before the first request.
                    frontEndApplicationInfo.CookieContainer = HttpRequestHelper.GetCookieJar(frontEndApplicationInfo.CookieContainer, url);
                }
                string response = "";
                HttpStatusCode statusCode = HttpRequestHelper.SendHttpRequest("GET", url, out response, frontEndApplicationInfo.CookieContainer, (byte[])null, (X509Certificate2)null, (HttpWebRequest)null);
                // A redirect gets exactly one retry, whose status is not checked: non-public
                // applications retry with a cookie jar newly built for the URL, public ones with
                // no cookies.
                if (HttpRequestHelper.IsRedirect(statusCode))
                {
                    if (!isPublicApp)
                    {
                        // Unlike the first attempt, the existing container is not passed in, so
                        // the retry starts from a fresh jar, which then stays on the info object
                        // for later calls.
                        frontEndApplicationInfo.CookieContainer = HttpRequestHelper.GetCookieJar(url);
                        response = HttpRequestHelper.SendHttpRequest("GET", url, frontEndApplicationInfo.CookieContainer, (byte[])null, (X509Certificate2)null, (HttpWebRequest)null);
                    } else
                    {
                        response = HttpRequestHelper.SendHttpRequest("GET", url, (CookieContainer)null, (byte[])null, (X509Certificate2)null, (HttpWebRequest)null);

                    }

                }
                return response;
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex.GetAllMessagesAndStackTrace());
                // As with the back-end helper, the inner exception and the URL built so far are
                // kept.
                throw new Exception("Error calling front end application: " + url, ex);
            }
        }

        #endregion

        #endregion
    }
}
