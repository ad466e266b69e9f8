/*
 * Content item editing starts as Create or Update. The perspectives add Default first and a Copy
 * member that has no matching init action.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum ContentItemEditInitActionEnum
    {
        Create,
        Update,
    }

    public enum ContentItemEditPerspectiveEnum
    {
        Default,
        Create,
        Update,
        Copy,
    }
}
