using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Gets the information of a Company Counter.
    /// </summary>
    [MessageContract]
    public class CompanyCounterGetByIdRequestMessage : Generated.CompanyCounterGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        protected CompanyCounterGetByIdRequestMessage() {
        }

        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CompanyCounterGetByIdRequestMessage(SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CompanyCounterGetByIdRequestMessage(SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
