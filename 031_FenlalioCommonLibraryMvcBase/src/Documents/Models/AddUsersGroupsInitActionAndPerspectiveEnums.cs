/*
 * Add-users-groups enums each declare one member, Index and Default, both valued zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum AddUsersGroupsInitActionEnum
    {
        Index,
    }

    public enum AddUsersGroupsPerspectiveEnum
    {
        Default,
    }
}
