/*
 * Resolves the calling user's request context and creates service clients and business
 * transactions by reflection over types named in strings. GetCurrentUserContext reads a static
 * CurrentUserContext property of a UserContext type loaded at class start-up and falls back to the
 * ambient BusinessTransaction context; GetUserContext(bool) can further fall back to a system-wide
 * default context built from CommonSettings.
 */
namespace Fenlalio.CommonLibrary.Common
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class Utils
    {
        /// <summary>
        /// The foolowing method is used in order to get reference against web site user
        /// </summary>
        /// <returns></returns>
        public static object GetUserContext(bool bringDefaultUserContextIfCurrentUserContextIsNull)
        {
            // Returns object because the result is either an IRequestCaller or, on fallback, a
            // RequestMessageInfo; when no current context exists and the flag is false, null is
            // returned.
            var user = GetCurrentUserContext();
            if (user == null)
            {
                if (bringDefaultUserContextIfCurrentUserContextIsNull) return GetDefaultUserContext();
            }
            return user;
        }

        /// <summary>
        /// Gets the current user context
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use GetCurrentUserContext() if you want IRequestCaller | Use GetUserContext(bool) if you want IRequestCaller/RequestMessageInfo")]
        public static IRequestCaller GetUserContext()
        {
            return GetCurrentUserContext();
        }

        public static IRequestCaller GetCurrentUserContext()
        {
            // If the reflected property yields an object that isn't an IRequestCaller, the as-cast
            // gives null and the BusinessTransaction fallback is not tried.
            var user = UserContextType.GetStaticPropertyValue("CurrentUserContext", true);
            if (user == null) return BusinessTransaction.CurrentContext;
            return user as IRequestCaller;
        }

        /// <summary>
        /// Defalt user context
        /// </summary>
        /// <returns></returns>
        public static RequestMessageInfo GetDefaultUserContext()
        {
            // Built once on first call and reused, so later changes to the CommonSettings values
            // it copies are not picked up.
            if (_defaultUserContext == null)
            {
                _defaultUserContext = new RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                };
            }
            return _defaultUserContext;
        }

        /// <summary>
        /// Looked up by assembly-qualified name when Utils is first used; Type.GetType returns null
        /// here if the named assembly or type can't be loaded, so each field may be null at run
        /// time.
        /// </summary>
        public static Type CommonServiceClientType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient, Fenlalio.CommonLibrary.Services.Contracts");
        public static Type ConfigurationServiceClientType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Configuration.ConfigurationServiceClient, Fenlalio.CommonLibrary.Services.Contracts");
        public static Type DeployedApplicationInfoGetAllRequestMessageType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoGetAllRequestMessage, Fenlalio.CommonLibrary.Services.Contracts");
        public static Type DeployedApplicationInfoGetAllDeployedApplicationInfosCacheRequestMessageType = Type.GetType("Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheRequestMessage, Fenlalio.CommonLibrary.Services.Contracts");
        public static Type StoreServiceClientType = Type.GetType("AlneDex.FenlalioStore.Services.Contracts.Store.StoreServiceClient, AlneDex.FenlalioStore.Services.Contracts");
        public static Type AdministrationServiceClientType = Type.GetType("AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient, AlneDex.Services.Community.Contracts");
        public static Type PortalGetByCodeRequestMessageType = Type.GetType("AlneDex.Services.Community.Contracts.Administration.PortalGetByCodeRequestMessage, AlneDex.Services.Community.Contracts");
        public static Type UserContextType = Type.GetType("Fenlalio.CommonLibrary.MvcLib.STS.UserContext, Fenlalio.CommonLibrary.MvcLib");
        static RequestMessageInfo _defaultUserContext = null;

        /// <summary>
        /// Uses the type's parameterless constructor; the result is null if the created object does
        /// not implement IDisposable.
        /// </summary>
        internal static IDisposable CreateServiceClient(Type type)
        {
            return Activator.CreateInstance(type) as IDisposable;
        }

        internal static IDisposable CreateServiceClient(Type type, string endpointAddressUri)
        {
            // Wrapping the string in an EndpointAddress makes Activator pick the client
            // constructor that takes one EndpointAddress argument.
            var uri = new EndpointAddress(endpointAddressUri);
            return Activator.CreateInstance(type, uri) as IDisposable;
        }

        internal static BusinessTransaction CreateBusinessTransaction(string name, bool shouldCreateLog = true)
        {
            return new BusinessTransaction(name, ApplicationInfo.DefaultInstance, SessionInfo.DefaultInstance, new ProcessInfo(), false) { ShouldCreateLog = shouldCreateLog };
        }
    }
}
