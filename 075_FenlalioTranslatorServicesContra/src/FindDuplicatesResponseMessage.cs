/*
 * Thin hand-written subclass of FindDuplicatesResponseMessageGenerated; its one public
 * parameterless constructor just calls the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class FindDuplicatesResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.FindDuplicatesResponseMessageGenerated
    {
        public FindDuplicatesResponseMessage(): 
                base()
        {
        }
    }
}
