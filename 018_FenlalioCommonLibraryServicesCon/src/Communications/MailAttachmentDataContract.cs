using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for MailAttachment
    /// </summary>
    [Serializable]
    [DataContract(Name = "MailAttachment", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailAttachmentDataContract : Generated.MailAttachmentDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailAttachmentDataContract()
        {

        }
    }
}
