using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.AOP
{
    /// <summary>
    /// Static access to the application's IServiceLocator, whose type CommonSettings names
    /// (ServiceLocator.InstanceTypeName, e.g. the AOP part's SpringServiceLocator).
    /// </summary>
    public static class ServiceLocator
    {
        private static IServiceLocator _instance;
        private static bool _resolved;

        public static IServiceLocator Instance
        {
            get
            {
                if (!_resolved)
                {
                    ResetInstance();
                }
                return _instance;
            }
            set
            {
                _instance = value;
                _resolved = true;
            }
        }

        /// <summary>
        /// Creates the locator named in the settings, or clears it when no name is set; a name
        /// that does not load throws TypeLoadException.
        /// </summary>
        public static void ResetInstance()
        {
            string typeName = CommonSettings.ServiceLocatorInstanceTypeName;
            _instance = string.IsNullOrEmpty(typeName)
                ? null
                : (IServiceLocator)Activator.CreateInstance(Type.GetType(typeName, true));
            _resolved = true;
        }

        public static T GetService<T>()
        {
            return GetService<T>(true);
        }

        public static T GetService<T>(bool throwError)
        {
            IServiceLocator locator = Instance;
            if (locator == null)
            {
                if (throwError)
                {
                    throw new NullReferenceException("The ServiceLocator.Instance property is null! Please check if the CommonSettings.ServiceLocatorInstanceTypeName was setted with a valid IServiceLocator implementation.");
                }
                return default(T);
            }

            T service = locator.GetService<T>();
            if (service == null && throwError)
            {
                throw new ArgumentException(string.Format("The service \"{0}\" implementation was not located!", typeof(T).FullName));
            }
            return service;
        }
    }
}
