/*
 * Resolves a service of type T from the default Spring.NET application context, giving default(T)
 * when that context cannot be loaded and throwing when the registered object is not a T.
 */
using System;
using System.Linq;
using Spring.Context.Support;

namespace Fenlalio.CommonLibrary.AOP
{
    public class SpringServiceLocator : IServiceLocator
    {
        /// <summary>
        /// Public, static and writable, yet GetService never reads it; it always asks
        /// ContextRegistry for the default context.
        /// </summary>
        public static string ROOT_CTX_NAME = "spring.root";

        public T GetService<T>()
        {
            T service = (T)default(T);
            Spring.Context.IApplicationContext springContext = null;
            try
            {
                springContext = ContextRegistry.GetContext();
            }
            catch(Spring.Context.ApplicationContextException ace )
            {
                // A context load failure is only written to the console and not rethrown, so
                // springContext stays null and the caller gets default(T).
                System.Console.WriteLine(ace.GetAllMessagesAndStackTrace());
            }
            if (null != springContext)
            {
                Type interfaceType = typeof(T);
                string interfaceTypeName = interfaceType.FullName;

                // Objects are looked up by typeof(T).FullName, e.g.
                // "Fenlalio.CommonLibrary.AOP.IServiceLocator"; no match also yields default(T).
                if (springContext.ContainsObject(interfaceTypeName))
                {
                    object objInstance = springContext.GetObject(interfaceTypeName);
                    Type instanceType = objInstance.GetType();

                    // The check uses the object's runtime type, so a subclass or any
                    // implementation of interface T passes.
                    if (interfaceType.IsAssignableFrom(instanceType))
                    {
                        // Cast instance to given interface type T
                        service = (T)objInstance;
                    }
                    else
                    {
                        throw new ArgumentException(string.Format("The service \"{0}\" actual implementation ({1}) does not implements or inherits from \"{2}\"!", interfaceTypeName, instanceType.AssemblyQualifiedName, interfaceType.AssemblyQualifiedName));
                    }
                }
            }
            // For a reference type T this is null, and for a value type such as int it is 0.
            return service;
        }
    }
}
