using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for InvitationNotice
    /// </summary>
    [Serializable]
    [DataContract(Name = "InvitationNotice", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InvitationNoticeDataContract : Generated.InvitationNoticeDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InvitationNoticeDataContract()
        {

        }
    }
}
