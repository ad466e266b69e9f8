/*
 * The validator has init action Index (0) and perspectives Default (0) and Index (1), so match
 * them by name, not number.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum SystemRequirementsValidatorCommonInitActionEnum
    {
        Index,
    }

    public enum SystemRequirementsValidatorCommonPerspectiveEnum
    {
        Default,
        Index
    }
}
