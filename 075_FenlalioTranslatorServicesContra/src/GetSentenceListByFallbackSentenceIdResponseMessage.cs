/*
 * The concrete fallback-id reply. It adds only a public parameterless constructor, and the result
 * list is declared in the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetSentenceListByFallbackSentenceIdResponseMessage : GetSentenceListByFallbackSentenceIdResponseMessageGenerated
    {
        public GetSentenceListByFallbackSentenceIdResponseMessage() : base() { }
    }
}
