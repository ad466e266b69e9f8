/*
 * Thin hand-written subclass of CUDLanguageResponseMessageGenerated; its one public parameterless
 * constructor just calls the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class CUDLanguageResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.CUDLanguageResponseMessageGenerated
    {
        public CUDLanguageResponseMessage(): 
                base()
        {
        }
    }
}
