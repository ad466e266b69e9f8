/*
 * Public name for the garbage manager init request. Its base declares no body members, so the
 * constructors, each forwarding to the base, are all this class adds.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class InitGarbageManagerModelRequestMessage : InitGarbageManagerModelRequestMessageGenerated
    {
        #region Constructors
        protected InitGarbageManagerModelRequestMessage() { }
        public InitGarbageManagerModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitGarbageManagerModelRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) { }
        #endregion
    }
}
