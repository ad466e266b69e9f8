/*
 * Lists the single bulk action on application user profiles. The perspective enum puts Default at
 * 0, so DeleteApplicationUserProfile is 1 there but 0 as an action.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public enum ApplicationProfileManagementBulkActionInitActionEnum
    {
        DeleteApplicationUserProfile,
    }

    public enum ApplicationProfileManagementBulkActionPerspectiveEnum
    {
        Default,
        DeleteApplicationUserProfile,
    }
}
