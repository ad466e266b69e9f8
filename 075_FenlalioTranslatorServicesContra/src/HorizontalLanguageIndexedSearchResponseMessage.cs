/*
 * Public name for the indexed search response, adding no members to its base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class HorizontalLanguageIndexedSearchResponseMessage : HorizontalLanguageIndexedSearchResponseMessageGenerated
    {
    }
}
