/*
 * Declares a resolver that inherits all its behavior from NIEManagementResolverGenerated, adding
 * only a public parameterless constructor.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class NIEManagementResolver:NIEManagementResolverGenerated
    {
        /// <summary>
        /// The empty body means construction runs only the implicit base() call.
        /// </summary>
        public NIEManagementResolver()
        {
            
        }
    }
}
