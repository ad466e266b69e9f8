/*
 * The concrete multi-code reply, adding only a public parameterless constructor; the
 * SentenceDataContract list is inherited.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetSentenceListByCodesResponseMessage : GetSentenceListByCodesResponseMessageGenerated
    {
        public GetSentenceListByCodesResponseMessage() : base() { }
    }
}
