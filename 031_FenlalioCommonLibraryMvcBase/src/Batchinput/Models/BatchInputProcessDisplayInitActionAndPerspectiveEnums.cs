/*
 * Declares the batch input process display's init action and perspective, one member each, both
 * starting at zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    public enum BatchInputProcessDisplayInitActionEnum
    {
        Index,
    }

    public enum BatchInputProcessDisplayPerspectiveEnum
    {
        Default,
    }
}
