/*
 * Request message for the package search operation. It adds only constructors, and each one passes
 * its argument unchanged to the generated base. Outside code must supply a caller or request info.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
   [MessageContract]
    public class FenlalioPackageSearchRequestMessage : Generated.FenlalioPackageSearchRequestMessageGenerated
    {
        protected FenlalioPackageSearchRequestMessage(): base() {}
        public FenlalioPackageSearchRequestMessage(IRequestCaller reqCaller): base(reqCaller) {}
        public FenlalioPackageSearchRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}

   }
}
