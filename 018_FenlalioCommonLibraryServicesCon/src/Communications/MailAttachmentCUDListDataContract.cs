using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// CUD List DataContract for MailAttachment
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailAttachmentCUDListDataContract : CUDListDataContract<MailAttachmentCreateDataContract, MailAttachmentUpdateDataContract>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailAttachmentCUDListDataContract()
            : base()
        {

        }
    }
}
