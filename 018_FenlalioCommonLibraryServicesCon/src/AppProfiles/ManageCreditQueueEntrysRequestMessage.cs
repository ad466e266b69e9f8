/*
 * Exposes the credit queue request in the AppProfiles namespace; CreditQueueEntries and
 * OnlyPointActivityDetails come from the generated base, and this class only forwards
 * constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    
    [MessageContractAttribute()]
    public partial class ManageCreditQueueEntrysRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ManageCreditQueueEntrysRequestMessageGenerated
    {
        /// <summary>
        /// Protected, matching the base, so outside code has to pick the IRequestCaller or
        /// RequestMessageInfo constructor.
        /// </summary>
        protected ManageCreditQueueEntrysRequestMessage() : base() { }

        public ManageCreditQueueEntrysRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ManageCreditQueueEntrysRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
