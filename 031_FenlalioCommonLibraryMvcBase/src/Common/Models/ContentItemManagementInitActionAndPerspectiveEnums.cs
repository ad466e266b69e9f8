/*
 * Content item management has one init action, Index, and two perspectives, Default and All, at 0
 * and 1.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum ContentItemManagementInitActionEnum
    {
        Index,
    }

    public enum ContentItemManagementPerspectiveEnum
    {
        Default,
        All,
    }
}
