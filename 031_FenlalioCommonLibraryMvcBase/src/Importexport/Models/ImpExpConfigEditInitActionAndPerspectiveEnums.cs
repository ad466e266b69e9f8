/*
 * Config editing starts as Create or Update. Two perspective enums follow, one for the
 * configuration and one for adding a mapping, and each is led by Default.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    public enum ImpExpConfigEditInitActionEnum
    {
        Create,
        Update,
    }

    public enum ImpExpConfigEditPerspectiveEnum
    {
        Default,
        CreateImpExpConfig,
        UpdateImpExpConfig,
    }

    public enum ImpExpConfigEditAddMappingPerspectiveEnum
    {
        Default,
        CreateMapping,
        UpdateMapping,
    }
}
