using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for InvitationNoticeCreate
    /// </summary>
    [Serializable]
    [DataContract(Name = "InvitationNoticeCreate", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InvitationNoticeCreateDataContract : Generated.InvitationNoticeCreateDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InvitationNoticeCreateDataContract()
        {

        }
    }
}
