/*
 * Concrete bulk-action controller for batch input processes; all behaviour comes from the
 * generated abstract base, and its constructor only chains to that base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers
{
    /// <summary>
    /// 
    /// MVC public controller class <component name="BatchInputProcessManagementBulkActionController">.
    /// 
    /// </summary>
    public class BatchInputProcessManagementBulkActionController : Generated.BatchInputProcessManagementBulkActionControllerGenerated
    {        
        public BatchInputProcessManagementBulkActionController():base()
        {

        }
    }
}
