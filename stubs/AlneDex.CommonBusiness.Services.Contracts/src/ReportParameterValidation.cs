// Stand-in for the AlneDex CommonBusiness common service: report-parameter validation (used by part 013).
// The service is not available here, so the call throws EndpointNotFoundException, as a WCF client
// does when its service is down. Only the members this project calls.
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    public partial class CommonServiceClient
    {
        public ValidateReportParametersResponseMessage ValidateReportParameters(ValidateReportParametersRequestMessage request)
        {
            throw Unavailable("ValidateReportParameters");
        }
    }

    public class ValidateReportParametersRequestMessage : RequestMessageDataContract
    {
        public ValidateReportParametersRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ReportPath { get; set; }
        public CustomListDataContract<ReportParameterDataContract> ReportParameters { get; set; }
    }

    public class ValidateReportParametersResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<ReportParameterDataContract> ReportParameters { get; set; }
        public bool IsRenderable { get; set; }
    }

    public class ReportParameterDataContract
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
