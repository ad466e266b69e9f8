namespace Fenlalio.Receiver.Mvc.Tsaproxy.Controllers
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
    using Fenlalio.Receiver.Services.Implementation.Core;
    using Fenlalio.Receiver.Services.Implementation.Tsaproxy;

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Controller.
    /// </summary>
    public class TsaProviderTestController : Generated.TsaProviderTestControllerGenerated
    {
        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">The resp.</param>
        protected override void FillModel(InitTsaProviderTestModelResponseMessage resp)
        {
            // Call base, ensure generated code from initializing model propertly with instance data and default values
            base.FillModel(resp);

            // Replaces whatever envelope the base fill assigned, so the page always starts from an
            // empty receiver envelope rather than instance data.
            Model.FenlalioReceiver.Value = new FenlalioReceiverEnvelopeModel();
            // default(DateTime) is DateTime.MinValue, which stands for "no test run yet" until a
            // result time is set.
            Model.TsaProviderTestResultDateTime.Value = default(DateTime);
        }

        /// <summary>
        /// Invokes the internal controller logic.
        /// </summary>
        /// <param name="frmData">The FormCollection object passed by the action.</param>
        /// <returns>An ActionResult instance. (JsonResult, ViewResult, ... etc)</returns>
        protected override ActionResult SerializeInternal(FormCollection frmData)
        {
            // A new service instance is built on each call; nothing is kept between requests.
            TsaproxyService tsaproxyService = new TsaproxyService();
            SerializeObjectRequestMessage serializeObjectRequestMessage = new SerializeObjectRequestMessage(UserContext.CurrentUserContext);
            // The service call runs before the base action, so any exception it throws ends the
            // request before the base result is produced.
            tsaproxyService.SerializeObject(serializeObjectRequestMessage);

            // The result returned to the client comes from the base implementation; the service
            // response is not used here.
            return base.SerializeInternal(frmData);
        }

        /// <summary>
        /// Invokes the internal controller logic.
        /// </summary>
        /// <param name="frmData">The FormCollection object passed by the action.</param>
        /// <returns>An ActionResult instance. (JsonResult, ViewResult, ... etc)</returns>
        protected override ActionResult ZipInternal(FormCollection frmData)
        {
            // Same pattern as serialization: the service call runs first and its response is
            // discarded.
            TsaproxyService tsaproxyService = new TsaproxyService();
            CompressFileRequestMessage compressFileRequestMessage = new CompressFileRequestMessage(UserContext.CurrentUserContext);
            tsaproxyService.CompressFile(compressFileRequestMessage);

            // The ActionResult comes only from the base implementation.
            return base.ZipInternal(frmData);
        }

        /// <summary>
        /// Invokes the internal controller logic.
        /// </summary>
        /// <param name="frmData">The FormCollection object passed by the action.</param>
        /// <returns>An ActionResult instance. (JsonResult, ViewResult, ... etc)</returns>
        protected override ActionResult TestSerealizarRulesInternal(FormCollection frmData)
        {
            // Rule serialization goes through the core service, not the tsaproxy service used by
            // the other two actions.
            CoreService coreService = new CoreService();
            SerializeRuleRequestMessage serializeRuleRequestMessage = new SerializeRuleRequestMessage(UserContext.CurrentUserContext);
            coreService.SerializeRule(serializeRuleRequestMessage);

            // If SerializeRule throws, the base action is never reached.
            return base.TestSerealizarRulesInternal(frmData);
        }
    }
}
