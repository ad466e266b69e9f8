/*
 * Adds nothing to the base response, and its members all come from
 * InitHorizontalLanguageDisplayModelResponseMessageGenerated.
 */
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract()]
    public class InitHorizontalLanguageDisplayModelResponseMessage : InitHorizontalLanguageDisplayModelResponseMessageGenerated
    {
    }
}
