/*
 * The concrete language-lookup reply, with a public parameterless constructor; its body members
 * come from the generated base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetLanguageByCodeResponseMessage : GetLanguageByCodeResponseMessageGenerated
    {
        public GetLanguageByCodeResponseMessage() : base() { }
    }
}
