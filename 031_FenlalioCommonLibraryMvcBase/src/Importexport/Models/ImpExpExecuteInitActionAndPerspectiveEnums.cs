/*
 * Execution starts as Import or Export (0, 1); the perspectives add Default first, which makes
 * Import 1 and Export 2.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    public enum ImpExpExecuteInitActionEnum
    {
        Import,
        Export,
    }

    public enum ImpExpExecutePerspectiveEnum
    {
        Default,
        Import,
        Export,
    }
}
