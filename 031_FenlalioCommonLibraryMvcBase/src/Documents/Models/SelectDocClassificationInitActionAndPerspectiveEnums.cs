/*
 * Document classification selection declares one init action, Index, and one perspective, Default,
 * each valued zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum SelectDocClassificationInitActionEnum
    {
        Index,
    }

    public enum SelectDocClassificationPerspectiveEnum
    {
        Default,
    }
}
