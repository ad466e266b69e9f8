/*
 * Access error page enums each hold one member, Index and Default, both with underlying value
 * zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum AccessErrorPageInitActionEnum
    {
        Index,
    }

    public enum AccessErrorPagePerspectiveEnum
    {
        Default,
    }
}
