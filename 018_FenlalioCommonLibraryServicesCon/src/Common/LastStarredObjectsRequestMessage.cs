/*
 * Request message for last starred objects; it adds nothing to its generated base and only
 * forwards each constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public partial class LastStarredObjectsRequestMessage : LastStarredObjectsRequestMessageGenerated
    {
        /// <summary>
        /// Protected, matching the base, so only subclasses can create it without arguments.
        /// </summary>
        protected LastStarredObjectsRequestMessage() {
        }

        public LastStarredObjectsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }

        public LastStarredObjectsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
