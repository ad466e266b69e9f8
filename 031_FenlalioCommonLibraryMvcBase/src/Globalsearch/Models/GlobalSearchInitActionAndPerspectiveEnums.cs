/*
 * Global search enums each declare one member, Index and Default, both with underlying value zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    public enum GlobalSearchInitActionEnum
    {
        Index,
    }

    public enum GlobalSearchPerspectiveEnum
    {
        Default,
    }
}
