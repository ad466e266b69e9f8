/*
 * Bubble chart page has init action Index (0) and perspectives Default (0) and Index (1), so the
 * same name differs numerically.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum BubbleChartPageInitActionEnum
    {
        Index,
    }

    public enum BubbleChartPagePerspectiveEnum
    {
        Default,
        Index
    }
}
