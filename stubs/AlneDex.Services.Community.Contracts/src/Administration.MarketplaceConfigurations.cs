// Stand-in for the AlneDex Community administration operation that part 021 (event dispatcher
// agent) calls to read marketplace configurations by code: the service is not available here, so
// the call throws EndpointNotFoundException. Only the members this project calls.
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Administration
{
    public static partial class AdministrationServiceClientExtensions
    {
        public static GetConfigurationsByCodesResponseMessage GetConfigurationsByCodes(this AdministrationServiceClient client, GetConfigurationsByCodesRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("administration", "GetConfigurationsByCodes");
        }
    }

    public class GetConfigurationsByCodesRequestMessage : RequestMessageDataContract
    {
        public GetConfigurationsByCodesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public StringListDataRecord Codes { get; set; }
    }

    public class GetConfigurationsByCodesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<MarketplaceConfigurationDataContract> QueryResult { get; set; }
    }

    public class MarketplaceConfigurationDataContract
    {
        public string Code { get; set; }
    }
}
