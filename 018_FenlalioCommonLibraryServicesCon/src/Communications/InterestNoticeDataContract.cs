using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for InterestNotice
    /// </summary>
    [Serializable]
    [DataContract(Name = "InterestNotice", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InterestNoticeDataContract : Generated.InterestNoticeDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InterestNoticeDataContract()
        {

        }
    }
}
