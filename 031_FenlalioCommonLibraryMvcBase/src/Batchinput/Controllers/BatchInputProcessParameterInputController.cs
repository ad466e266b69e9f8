using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers
{
    /// <summary>
    /// Controller for the BatchInputProcessParameterInput
    /// </summary>
    public class BatchInputProcessParameterInputController : BatchInputProcessParameterInputControllerGenerated
    {
        /// <summary>
        /// Closes the parameter page and calls the opener's callback
        /// </summary>
        /// <param name="frmData">The form variables with the paramters</param>
        /// <returns>The subsequent page</returns>
        protected override ActionResult SaveParametersInternal(FormCollection frmData)
        {
            // The submitted form values are ignored here; saving only closes the modal and lets
            // the opener's callback react, so any parameter handling must happen in that callback.
            return CloseModalAndCallOpenerCallBackAction();
        }
    }
}
