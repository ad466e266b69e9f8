/*
 * Public request message for saving lost-session records. Its constructors pass caller or request
 * info straight to the generated base, and the parameterless one is protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    [MessageContract]
    public class SaveFenlalioLostSessionRequestMessage : Generated.SaveFenlalioLostSessionRequestMessageGenerated
    {
        protected SaveFenlalioLostSessionRequestMessage() { }
        public SaveFenlalioLostSessionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveFenlalioLostSessionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
