using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// CUD List DataContract for MailContact
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailContactCUDListDataContract : CUDListDataContract<MailContactCreateDataContract, MailContactUpdateDataContract>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MailContactCUDListDataContract()
            : base()
        {

        }
    }
}
