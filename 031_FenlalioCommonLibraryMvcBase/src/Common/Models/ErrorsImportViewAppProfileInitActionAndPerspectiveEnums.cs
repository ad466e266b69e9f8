/*
 * The init action enum adds Close at 1 after Index, while the perspective enum keeps only Default.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum ErrorsImportViewAppProfileInitActionEnum
    {
        Index,
        Close
    }

    public enum ErrorsImportViewAppProfilePerspectiveEnum
    {
        Default,
    }
}
