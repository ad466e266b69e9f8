// ReportParameters.ExecuteMethod (013) as the report-parameters screen calls it: its controller, with
// the entered parameters in the model, and the view element to redraw. The validation goes to the
// AlneDex CommonBusiness common service, which is not here (its client fails as when it is down).
using System.ServiceModel;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using NUnit.Framework;

namespace Fenlalio.ReportParameters.Tests
{
    [TestFixture]
    public class ReportParametersTests
    {
        // The request is built from the model; the service's failure reaches the screen and the
        // entered parameters stay as they were.
        [Test]
        public void ServiceDownLeavesTheEnteredParameters()
        {
            new UserContext("localhost", "session-1", "buyer", "ACME");
            var parameter = new ReportParameterModel();
            parameter.Name.Value = "Year";
            parameter.Value.Value = "2024";
            var controller = new ReportingParametersEditController { Model = new ReportingParametersEditModel() };
            controller.Model.ReportPath.Value = "/Tenders/Summary";
            var entered = new NodeBase<ReportParameterModelValueNode>();
            entered.AddChildNode(new ReportParameterModelValueNode(parameter));
            controller.Model.ReportingParameters.Value = entered;

            Assert.Throws<EndpointNotFoundException>(() => global::ReportParameters.ExecuteMethod(controller, "ReportingParameters"));

            Assert.AreSame(entered, controller.Model.ReportingParameters.Value);
            Assert.IsNull(controller.Model.ShowExportTypes.Value);
        }
    }
}
