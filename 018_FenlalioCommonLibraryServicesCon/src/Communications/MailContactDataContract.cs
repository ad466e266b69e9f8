using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for MailContact
    /// </summary>
    [Serializable]
    [DataContract(Name = "MailContact", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailContactDataContract : Generated.MailContactDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailContactDataContract()
        {

        }
    }
}
