/*
 * Old alternate upload declares one init action, Index, and one perspective, Default, both valued
 * zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum DocumentOldAlternateUploadInitActionEnum
    {
        Index,
    }

    public enum DocumentOldAlternateUploadPerspectiveEnum
    {
        Default,
    }
}
