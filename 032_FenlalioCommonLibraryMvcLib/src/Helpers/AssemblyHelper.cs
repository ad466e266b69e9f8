/*
 * Runs a static method from an assembly chosen by its full name and passes the calling controller
 * as the first argument. The assembly is looked up among those already loaded in the current
 * AppDomain. If none matches, its bytes are fetched through ClientArchive.RetrieveAssembly and
 * loaded into the domain. The two overloads differ only in whether extra arguments follow the
 * controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Archive.Client;
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class AssemblyHelper
    {
        public static object ExecuteMethod(MVCControllerBase ctrl, string assemblyFullName, string assemblyClass, string assemblyMethod, params object[] objects)
        {
            // The match on FullName is exact and case-sensitive. A name that lacks its version,
            // culture or key token matches no loaded assembly and goes to the archive.
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(inFirst => inFirst.FullName.Equals(assemblyFullName));

            if (assembly == null)
            {
                var archiveCli = new global::AlneDex.Archive.Client.ClientArchive();
                var assemblyInBytes = archiveCli.RetrieveAssembly(assemblyFullName);

                assembly = AppDomain.CurrentDomain.Load(assemblyInBytes);
            }

            global::System.Type assemblyType = assembly.GetType(assemblyClass);
            MethodInfo assemblyMethodInfo = assemblyType.GetMethod(assemblyMethod);
            var parametersList = new List<object>();
            parametersList.Add(ctrl);
            if (objects != null)
            {
                parametersList.AddRange(objects);
            }
            // Invoke with a null target works only for static methods. The method's first
            // parameter must accept the controller, and the extra arguments follow in their given
            // order.
            return assemblyMethodInfo.Invoke(null, parametersList.ToArray());
        }

        public static object ExecuteMethod(MVCControllerBase ctrl, string assemblyFullName, string assemblyClass, string assemblyMethod)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(inFirst => inFirst.FullName.Equals(assemblyFullName));

            if (assembly == null)
            {
                var archiveCli = new ClientArchive();
                var assemblyInBytes = archiveCli.RetrieveAssembly(assemblyFullName);

                assembly = AppDomain.CurrentDomain.Load(assemblyInBytes);
            }

            global::System.Type assemblyType = assembly.GetType(assemblyClass);
            MethodInfo assemblyMethodInfo = assemblyType.GetMethod(assemblyMethod);
                       
            return assemblyMethodInfo.Invoke(null, new object[] { ctrl });
        }

    }
}
