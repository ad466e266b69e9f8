/*
 * Thin hand-written subclass of CUDSentenceResponseMessageGenerated; its one public parameterless
 * constructor just calls the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class CUDSentenceResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.CUDSentenceResponseMessageGenerated
    {
        public CUDSentenceResponseMessage(): 
                base()
        {
        }
    }
}
