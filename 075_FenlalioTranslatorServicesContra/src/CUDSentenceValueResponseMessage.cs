/*
 * Thin hand-written subclass of CUDSentenceValueResponseMessageGenerated; its one public
 * parameterless constructor just calls the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class CUDSentenceValueResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.CUDSentenceValueResponseMessageGenerated
    {
        public CUDSentenceValueResponseMessage(): 
                base()
        {
        }
    }
}
