/*
 * Public request type for the message edit model, with no members of its own. Each public
 * constructor passes its argument straight to the generated base, and the parameterless one stays
 * protected for subclasses.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract]
    public class InitMessageEditModelRequestMessage : InitMessageEditModelRequestMessageGenerated
    {
        #region Constructors

        protected InitMessageEditModelRequestMessage() { }
        
        public InitMessageEditModelRequestMessage(IRequestCaller reqCaller): base(reqCaller) { }

        public InitMessageEditModelRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) { }
        
        #endregion Constructors
    }
}
