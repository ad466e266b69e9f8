/*
 * Content item view enums hold View as the init action and Default as the perspective, both zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum ContentItemViewInitActionEnum
    {
        View,
    }

    public enum ContentItemViewPerspectiveEnum
    {
        Default,
    }
}
