/*
 * The combined users, groups and business units editor declares one init action, Index, and one
 * perspective, Default.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum EditUsersUsersGroupsBusinessUnitsInitActionEnum
    {
        Index,
    }

    public enum EditUsersUsersGroupsBusinessUnitsPerspectiveEnum
    {
        Default,
    }
}
