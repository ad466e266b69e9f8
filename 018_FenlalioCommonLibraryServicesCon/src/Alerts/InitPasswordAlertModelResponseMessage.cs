/*
 * Concrete response message for the password alert initialization. It adds nothing to the
 * RedirectUrl and DaysLeft members of its generated base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    [MessageContract]
    public class InitPasswordAlertModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.InitPasswordAlertModelResponseMessageGenerated
    {
        public InitPasswordAlertModelResponseMessage() : base()
        {
        }
    }
}
