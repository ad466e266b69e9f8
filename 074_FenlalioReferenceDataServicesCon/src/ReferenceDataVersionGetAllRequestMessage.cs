/*
 * Core request message for fetching all versions. It forwards each constructor to the generated
 * base, which holds the optional audit-fields flag.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    [MessageContract]
    public class ReferenceDataVersionGetAllRequestMessage
        : Generated.ReferenceDataVersionGetAllRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside callers must supply a caller or request info.
        /// </summary>
        protected ReferenceDataVersionGetAllRequestMessage() : base() {}

        public ReferenceDataVersionGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ReferenceDataVersionGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
