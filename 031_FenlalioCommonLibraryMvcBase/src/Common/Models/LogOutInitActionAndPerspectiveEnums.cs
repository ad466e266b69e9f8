/*
 * Log-out enums hold a single LogOut init action and a single Default perspective, both zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum LogOutInitActionEnum
    {
        LogOut,
    }

    public enum LogOutPerspectiveEnum
    {
        Default,
    }
}
