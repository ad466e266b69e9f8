/*
 * Concurrent update error page declares one init action and one perspective, Index and Default,
 * each valued zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum ConcurrentUpdateErrorPageInitActionEnum
    {
        Index,
    }

    public enum ConcurrentUpdateErrorPagePerspectiveEnum
    {
        Default,
    }
}
