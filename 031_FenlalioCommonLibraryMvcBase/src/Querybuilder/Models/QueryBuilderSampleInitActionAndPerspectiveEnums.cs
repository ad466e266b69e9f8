/*
 * The sample page starts at Index or SearchBom (0, 1), and both share the single Default
 * perspective.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public enum QueryBuilderSampleInitActionEnum
    {
        Index,
        SearchBom
    }

    public enum QueryBuilderSamplePerspectiveEnum
    {
        Default,
    }
}
