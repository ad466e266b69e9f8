/*
 * Exposes the receipt search request as a WCF message contract whose body members all come from
 * FenlalioReceiptSearchRequestMessageGenerated; each constructor only forwards to the matching
 * base constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System.Data.SqlClient;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract]
    public class FenlalioReceiptSearchRequestMessage : global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptSearchRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pick one of the two public constructors.
        /// </summary>
        protected FenlalioReceiptSearchRequestMessage() : 
                base()
        {
        }
        public FenlalioReceiptSearchRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public FenlalioReceiptSearchRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
