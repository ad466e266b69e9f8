/*
 * Declares an empty subclass whose behavior comes entirely from its base class.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class NIEEditResolver : NIEEditResolverGenerated
    { 
    }
}
