/*
 * Declares the initial action and perspective choices for the in-admin mode selector, each with a
 * single member.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Models
{
    public enum InAdminModeSelectorInitActionEnum
    {
        Index,
    }

    public enum InAdminModeSelectorPerspectiveEnum
    {
        Default
    }
}
