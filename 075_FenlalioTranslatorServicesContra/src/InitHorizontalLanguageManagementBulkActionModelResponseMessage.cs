/*
 * Declares no members, so the body members, including HorizontalLanguagesSelected, come from the
 * base response class.
 */
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract()]
    public class InitHorizontalLanguageManagementBulkActionModelResponseMessage : InitHorizontalLanguageManagementBulkActionModelResponseMessageGenerated
    {
    }
}
