/*
 * Concrete search view that inherits all element binding unchanged from its base.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class SelectCompaniesSupportView : Generated.SelectCompaniesSupportViewGenerated
    {
    }
}
