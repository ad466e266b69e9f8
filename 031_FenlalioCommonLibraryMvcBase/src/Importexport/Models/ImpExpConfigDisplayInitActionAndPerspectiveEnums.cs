/*
 * Config display has init action Index and perspectives Default and IndexImpExpConfig, the latter
 * valued 1.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    public enum ImpExpConfigDisplayInitActionEnum
    {
        Index,
    }

    public enum ImpExpConfigDisplayPerspectiveEnum
    {
        Default,
        IndexImpExpConfig
    }
}
