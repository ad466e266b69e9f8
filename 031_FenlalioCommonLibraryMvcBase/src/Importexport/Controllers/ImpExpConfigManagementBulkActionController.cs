/*
 * Concrete, empty subclass that makes the abstract generated controller instantiable and inherits
 * all of its behaviour unchanged.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers
{
    /// <summary>
    /// Overrides and additions belong here, leaving the generated base untouched.
    /// </summary>
    public class ImpExpConfigManagementBulkActionController : Generated.ImpExpConfigManagementBulkActionControllerGenerated
    {
    }
}
