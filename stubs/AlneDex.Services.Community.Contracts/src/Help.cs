// Stand-in for the AlneDex Community help service client (part 078): the service is not available
// here, so the call throws EndpointNotFoundException. Only the members this project calls.
namespace AlneDex.Services.Community.Contracts.Help
{
    public partial class HelpServiceClient
    {
        public void Ping()
        {
            throw CommunityServiceUnavailable.Error("help", "Ping");
        }
    }
}
