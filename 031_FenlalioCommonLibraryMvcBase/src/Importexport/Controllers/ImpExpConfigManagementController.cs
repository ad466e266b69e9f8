/*
 * Concrete, instantiable controller adding nothing to the abstract generated import/export
 * configuration controller.
 */
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers
{
    public class ImpExpConfigManagementController : ImpExpConfigManagementControllerGenerated
    {

    }
}
