/*
 * Declares no members, so the language display response body comes entirely from its base class.
 */
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract()]
    public class InitLanguageDisplayModelResponseMessage : InitLanguageDisplayModelResponseMessageGenerated
    {
    }
}
