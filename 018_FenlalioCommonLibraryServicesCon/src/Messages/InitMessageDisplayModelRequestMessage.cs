/*
 * Public request type for the message display model, with no members of its own. Its constructors
 * forward the caller or request info to the generated base, and the parameterless one stays
 * protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract]
    public class InitMessageDisplayModelRequestMessage : InitMessageDisplayModelRequestMessageGenerated
    {
        #region Constructors

        protected InitMessageDisplayModelRequestMessage() { }
        
        public InitMessageDisplayModelRequestMessage(IRequestCaller reqCaller): base(reqCaller) { }

        public InitMessageDisplayModelRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) { }
        
        #endregion Constructors
    }
}
