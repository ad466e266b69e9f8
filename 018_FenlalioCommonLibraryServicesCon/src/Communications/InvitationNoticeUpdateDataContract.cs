using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for InvitationNoticeUpdate
    /// </summary>
    [Serializable]
    [DataContract(Name = "InvitationNoticeUpdate", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InvitationNoticeUpdateDataContract : Generated.InvitationNoticeUpdateDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InvitationNoticeUpdateDataContract()
        {

        }
    }
}
