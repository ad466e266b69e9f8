/*
 * Thin hand-written subclass of DeleteDuplicatesResponseMessageGenerated; its one public
 * parameterless constructor just calls the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class DeleteDuplicatesResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.DeleteDuplicatesResponseMessageGenerated
    {
        public DeleteDuplicatesResponseMessage(): 
                base()
        {
        }
    }
}
