/*
 * Document management has one init action, Index, and perspectives Default, LastModified and All,
 * numbered 0 to 2.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum DocumentManagementInitActionEnum
    {
        Index,
    }

    public enum DocumentManagementPerspectiveEnum
    {
        Default,
        LastModified,
        All,
    }
}
