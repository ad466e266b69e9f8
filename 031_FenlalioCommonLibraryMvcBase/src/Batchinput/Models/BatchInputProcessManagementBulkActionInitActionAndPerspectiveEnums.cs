/*
 * The bulk action Delete is 0, while the perspective puts Default at 0 and Delete at 1, so convert
 * between them by name.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    public enum BatchInputProcessManagementBulkActionInitActionEnum
    {
        Delete,
    }

    public enum BatchInputProcessManagementBulkActionPerspectiveEnum
    {
        Default,
        Delete,
    }
}
