/*
 * Core request message for a reference data search. It only forwards each constructor to the
 * generated base, which holds the query parameters.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    [MessageContract]
    public class ReferenceDataSearchRequestMessage
        : Generated.ReferenceDataSearchRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside callers must supply a caller or request info.
        /// </summary>
        protected ReferenceDataSearchRequestMessage() : base() {}

        public ReferenceDataSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ReferenceDataSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
