/*
 * Options page enums each declare one member, Index and Default, so both default to zero.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum OptionsInitActionEnum
    {
        Index,
    }

    public enum OptionsPerspectiveEnum
    {
        Default,
    }
}
