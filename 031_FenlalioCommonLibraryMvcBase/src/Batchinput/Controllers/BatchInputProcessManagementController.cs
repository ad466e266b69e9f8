/*
 * Declares a controller class with no members of its own, so all its behavior is inherited from
 * BatchInputProcessManagementControllerGenerated.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers
{
    /// <summary>
    /// Any members added in this body sit alongside those inherited from the base class.
    /// </summary>
    public class BatchInputProcessManagementController : BatchInputProcessManagementControllerGenerated
    {
    
    }
}
