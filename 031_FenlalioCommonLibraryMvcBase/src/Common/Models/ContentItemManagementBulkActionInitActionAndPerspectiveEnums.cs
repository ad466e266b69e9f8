/*
 * Delete is 0 as a bulk init action but 1 as a perspective, because Default holds perspective
 * value zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum ContentItemManagementBulkActionInitActionEnum
    {
        Delete,
    }

    public enum ContentItemManagementBulkActionPerspectiveEnum
    {
        Default,
        Delete,
    }
}
