/*
 * Delete is the only bulk init action, at 0, while as a perspective it sits at 1 behind Default.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum FileExtensionManagementBulkActionInitActionEnum
    {
        Delete,
    }

    public enum FileExtensionManagementBulkActionPerspectiveEnum
    {
        Default,
        Delete,
    }
}
