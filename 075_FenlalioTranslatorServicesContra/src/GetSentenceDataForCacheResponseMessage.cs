/*
 * The concrete sentence-cache reply, with a public parameterless constructor; its list body member
 * is declared in the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetSentenceDataForCacheResponseMessage : GetSentenceDataForCacheResponseMessageGenerated
    {
        public GetSentenceDataForCacheResponseMessage() : base() { }
    }
}
