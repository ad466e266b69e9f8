using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for MailAttachmentCreate
    /// </summary>
    [Serializable]
    [DataContract(Name = "MailAttachmentCreate", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailAttachmentCreateDataContract : Generated.MailAttachmentCreateDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailAttachmentCreateDataContract()
        {

        }
    }
}
