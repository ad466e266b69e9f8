// Stand-in for the AlneDex Community administration service, members called by part 005 (copy of
// annual purchasing plan dispatcher agent): the service is not available here, so every call throws
// EndpointNotFoundException. The client class is not partial, so the call is an extension method.
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Administration
{
    public static partial class AdministrationServiceClientExtensions
    {
        public static SendSystemNotificationResponseMessage SendSystemNotification(this AdministrationServiceClient client, SendSystemNotificationRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("administration", "SendSystemNotification");
        }
    }

    /// <summary>A warning mail to the platform's administrators.</summary>
    public class SendSystemNotificationRequestMessage : RequestMessageDataContract
    {
        public SendSystemNotificationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string MessageSubject { get; set; }
        public string MessageBody { get; set; }
    }

    public class SendSystemNotificationResponseMessage : ResponseMessageDataContract
    {
    }
}
