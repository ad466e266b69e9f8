/*
 * Instantiable SentenceDisplayView; its base binds all thirty elements during OnInit.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class SentenceDisplayView : Fenlalio.Translator.Mvc.Core.Views.Generated.SentenceDisplayViewGenerated
    {
    }
}
