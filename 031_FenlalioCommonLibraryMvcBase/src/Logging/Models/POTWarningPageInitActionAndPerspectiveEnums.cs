/*
 * POT warning page enums each declare one member, Index and Default, both valued zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public enum POTWarningPageInitActionEnum
    {
        Index,
    }

    public enum POTWarningPagePerspectiveEnum
    {
        Default,
    }
}
