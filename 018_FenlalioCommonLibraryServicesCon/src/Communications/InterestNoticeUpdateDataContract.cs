using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// DataContract for InterestNoticeUpdate
    /// </summary>
    [Serializable]
    [DataContract(Name = "InterestNoticeUpdate", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InterestNoticeUpdateDataContract : Generated.InterestNoticeUpdateDataContractGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InterestNoticeUpdateDataContract()
        {

        }
    }
}
