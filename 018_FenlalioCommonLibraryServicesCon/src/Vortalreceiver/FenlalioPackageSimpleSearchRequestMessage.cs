/*
 * Request message for the simple package search. Its constructors pass their arguments unchanged
 * to the generated base, which carries the query parameters in the message body.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
   [MessageContract]
    public class FenlalioPackageSimpleSearchRequestMessage : Generated.FenlalioPackageSimpleSearchRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must use the caller or request info constructors.
        /// </summary>
        protected FenlalioPackageSimpleSearchRequestMessage(): base() {}
        public FenlalioPackageSimpleSearchRequestMessage(IRequestCaller reqCaller): base(reqCaller) {}
        public FenlalioPackageSimpleSearchRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}

   }
}
