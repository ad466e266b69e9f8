/*
 * Message contract for a batched create, update and delete request on horizontal languages; its
 * body members live in the generated base, and this class only forwards its two constructors.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class CUDHorizontalLanguageRequestMessage : Generated.CUDHorizontalLanguageRequestMessageGenerated
    {
        protected CUDHorizontalLanguageRequestMessage()
        {
        }

        public CUDHorizontalLanguageRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDHorizontalLanguageRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
