/*
 * Parameter input declares a single init action, Index, and a single perspective, Default, both
 * with underlying value zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    public enum BatchInputProcessParameterInputInitActionEnum
    {
        Index,
    }

    public enum BatchInputProcessParameterInputPerspectiveEnum
    {
        Default,
    }
}
