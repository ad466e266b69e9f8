/*
 * Request contract built on a generated base that carries a list of long identifiers and a state
 * string; every constructor forwards its argument unchanged to that base.
 */
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.Translator.Services.Contracts.Core
{
	[MessageContract]
    public class ChangeChildrenLanguageStateRequestMessage : ChangeChildrenLanguageStateRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside derived types must supply a caller or request info.
        /// </summary>
        protected ChangeChildrenLanguageStateRequestMessage()
        { }

        public ChangeChildrenLanguageStateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {}

        public ChangeChildrenLanguageStateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
