/*
 * Alternate upload starts at Index, SingleFileUploader, MultiInclude or SingleInclude. The
 * perspective order differs, so MultiInclude is 2 as an action but 4 as a perspective, and only
 * names line up.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum DocumentAlternateUploadInitActionEnum
    {
        Index,
        SingleFileUploader,
        MultiInclude,
        SingleInclude
    }

    public enum DocumentAlternateUploadPerspectiveEnum
    {
        Default,
        SingleFileUploader,
        MultipleFileUploader,
        SingleInclude,
        MultiInclude,
    }
}
