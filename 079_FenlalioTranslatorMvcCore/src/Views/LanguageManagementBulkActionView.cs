/*
 * Instantiable bulk action view adding nothing to its generated base.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class LanguageManagementBulkActionView : Fenlalio.Translator.Mvc.Core.Views.Generated.LanguageManagementBulkActionViewGenerated
    {
    }
}
