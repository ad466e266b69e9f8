/*
 * Thin hand-written subclass of DeleteLanguagesByParentLanguageIdsResponseMessageGenerated that
 * adds no members; its one public parameterless constructor just calls the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
   using System.ServiceModel;

    [MessageContract()]
    public class DeleteLanguagesByParentLanguageIdsResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.DeleteLanguagesByParentLanguageIdsResponseMessageGenerated
    {
        public DeleteLanguagesByParentLanguageIdsResponseMessage(): 
                base()
        {
        }
    }
}
