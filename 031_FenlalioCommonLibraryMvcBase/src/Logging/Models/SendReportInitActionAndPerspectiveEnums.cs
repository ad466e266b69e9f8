/*
 * Send report enums each declare one member, Index and Default, with underlying value zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public enum SendReportInitActionEnum
    {
        Index,
    }

    public enum SendReportPerspectiveEnum
    {
        Default,
    }
}
