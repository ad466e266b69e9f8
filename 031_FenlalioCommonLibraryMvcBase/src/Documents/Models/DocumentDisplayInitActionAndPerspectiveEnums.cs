/*
 * Display can start at Index or Detail (0, 1), and perspectives are Default or Detail (0, 1), so
 * Detail shares value 1.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum DocumentDisplayInitActionEnum
    {
        Index,
        Detail,
    }

    public enum DocumentDisplayPerspectiveEnum
    {
        Default,
        Detail,
    }
}
