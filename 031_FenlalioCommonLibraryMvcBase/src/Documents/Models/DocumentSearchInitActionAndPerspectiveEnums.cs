/*
 * Document search enums each declare one member, Index and Default, both valued zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum DocumentSearchInitActionEnum
    {
        Index,
    }

    public enum DocumentSearchPerspectiveEnum
    {
        Default,
    }
}
