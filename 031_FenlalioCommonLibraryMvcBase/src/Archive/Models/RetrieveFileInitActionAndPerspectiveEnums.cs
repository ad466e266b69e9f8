/*
 * Declares the retrieve-file init action Index and perspective Default, each the only member and
 * valued zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Archive.Models
{
    public enum RetrieveFileInitActionEnum
    {
        Index,
    }

    public enum RetrieveFilePerspectiveEnum
    {
        Default,
    }
}
