/*
 * Imports log4net but declares a static helper class with no members.
 */
using log4net;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class UserPermissionHelper
    {

    }
}
