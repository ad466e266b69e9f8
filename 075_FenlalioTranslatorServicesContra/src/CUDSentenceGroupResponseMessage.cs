/*
 * Thin hand-written subclass of CUDSentenceGroupResponseMessageGenerated; its one public
 * parameterless constructor just calls the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class CUDSentenceGroupResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.CUDSentenceGroupResponseMessageGenerated
    {
        public CUDSentenceGroupResponseMessage(): 
                base()
        {
        }
    }
}
