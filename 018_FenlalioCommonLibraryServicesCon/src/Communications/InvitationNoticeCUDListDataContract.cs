using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// CUD List DataContract for InvitationNotice
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InvitationNoticeCUDListDataContract : CUDListDataContract<InvitationNoticeCreateDataContract, InvitationNoticeUpdateDataContract>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InvitationNoticeCUDListDataContract()
            : base()
        {

        }
    }
}
