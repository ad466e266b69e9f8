/*
 * Context refresh has one init action, ReloadSession, and one perspective, Default, each with
 * underlying value zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum RefreshContextInitActionEnum
    {
        ReloadSession,
    }

    public enum RefreshContextPerspectiveEnum
    {
        Default,
    }
}
