/*
 * Document edit enums each declare one member, Index and Default, both with underlying value zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum DocumentEditInitActionEnum
    {
        Index,
    }

    public enum DocumentEditPerspectiveEnum
    {
        Default,
    }
}
