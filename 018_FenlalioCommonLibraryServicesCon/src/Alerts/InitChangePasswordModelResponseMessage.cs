/*
 * Concrete response message for the change-password initialization. It adds nothing, so its body
 * is the seven string members of the generated base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    [MessageContract]
    public class InitChangePasswordModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.InitChangePasswordModelResponseMessageGenerated
    {
        public InitChangePasswordModelResponseMessage() : base()
        {
        }
    }
}
