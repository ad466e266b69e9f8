/*
 * Gives the resource sentences import request its public message-contract type; each constructor
 * forwards to the generated base, which holds ResourceName.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    ///<summary>
    /// Request message for ResourceSentencesImportRequestMessage.
    /// </summary>
    [MessageContract]
    public class ResourceSentencesImportRequestMessage : ResourceSentencesImportRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or request info.
        /// </summary>
        protected ResourceSentencesImportRequestMessage() { }
        public ResourceSentencesImportRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public ResourceSentencesImportRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
