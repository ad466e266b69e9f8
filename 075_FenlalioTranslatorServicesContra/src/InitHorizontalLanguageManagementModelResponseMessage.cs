/*
 * Declares no members and inherits the whole management response body from its base class.
 */
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract()]
    public class InitHorizontalLanguageManagementModelResponseMessage : InitHorizontalLanguageManagementModelResponseMessageGenerated
    {
    }
}
