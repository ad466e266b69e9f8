/*
 * Message display has init action Index and perspectives Default and DisplayMessage, the latter
 * with value 1.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public enum MessageDisplayInitActionEnum
    {
        Index,
    }

    public enum MessageDisplayPerspectiveEnum
    {
        Default,
        DisplayMessage
    }
}
