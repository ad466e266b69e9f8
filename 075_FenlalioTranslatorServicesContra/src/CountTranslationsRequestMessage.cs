/*
 * Message contract for a count-translations request. The QueryParameters body member lives in the
 * generated base, and the constructors only forward an IRequestCaller or RequestMessageInfo to it.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class CountTranslationsRequestMessage : Generated.CountTranslationsRequestMessageGenerated
    {
        protected CountTranslationsRequestMessage()
        {
        }

        public CountTranslationsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CountTranslationsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
