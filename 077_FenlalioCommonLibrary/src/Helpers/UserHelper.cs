/*
 * Declares a static helper class in the Helpers namespace with no members.
 */
using Fenlalio.CommonLibrary.Common;


namespace Fenlalio.CommonLibrary.Helpers
{
    public static class UserHelper
    {

    }
}
