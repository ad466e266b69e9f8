/*
 * Message contract answering a horizontal-language create, update and delete call; its body
 * members come from the generated base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract()]
    public class CUDHorizontalLanguageResponseMessage : Generated.CUDHorizontalLanguageResponseMessageGenerated
    {
        public CUDHorizontalLanguageResponseMessage()
        {
        }
    }
}
