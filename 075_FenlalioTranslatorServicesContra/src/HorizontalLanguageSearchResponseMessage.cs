/*
 * Public name for the plain search response, with no members beyond its base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class HorizontalLanguageSearchResponseMessage : HorizontalLanguageSearchResponseMessageGenerated
    {
    }
}
