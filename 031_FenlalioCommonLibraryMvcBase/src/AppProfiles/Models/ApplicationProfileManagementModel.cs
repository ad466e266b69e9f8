/*
 * Gives profile management one init action, Index, and three perspectives: Default, LastModified
 * and All, numbered 0 to 2.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public enum ApplicationProfileManagementInitActionEnum
    {
        Index,
    }

    public enum ApplicationProfileManagementPerspectiveEnum
    {
        Default,
        LastModified,
        All,
    }
}
