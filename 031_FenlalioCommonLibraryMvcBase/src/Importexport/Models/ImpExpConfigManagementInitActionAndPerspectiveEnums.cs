/*
 * Config management has one init action, Index, and perspectives Default,
 * LastModifiedImpExpConfigs and AllImpExpConfigs, numbered 0 to 2.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    public enum ImpExpConfigManagementInitActionEnum
    {
        Index,
    }

    public enum ImpExpConfigManagementPerspectiveEnum
    {
        Default,
        LastModifiedImpExpConfigs,
        AllImpExpConfigs,
    }
}
