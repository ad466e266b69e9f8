using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for MailAttachmentUpdate
    /// </summary>
    [Serializable]
    [DataContract(Name = "MailAttachmentUpdate", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailAttachmentUpdateDataContract : Generated.MailAttachmentUpdateDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailAttachmentUpdateDataContract()
        {

        }
    }
}
