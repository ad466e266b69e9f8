using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for MailContactCreate
    /// </summary>
    [Serializable]
    [DataContract(Name = "MailContactCreate", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailContactCreateDataContract : Generated.MailContactCreateDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailContactCreateDataContract()
        {

        }
    }
}
