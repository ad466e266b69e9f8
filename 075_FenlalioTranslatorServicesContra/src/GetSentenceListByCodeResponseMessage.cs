/*
 * The concrete by-code reply. It only adds a public parameterless constructor over the generated
 * base and its result list.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetSentenceListByCodeResponseMessage : GetSentenceListByCodeResponseMessageGenerated
    {
        public GetSentenceListByCodeResponseMessage() : base() { }
    }
}
