/*
 * Gives the concrete, instantiable collection of management models, with an empty constructor and
 * all behaviour inherited.
 */
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [System.Serializable]
    public class HorizontalLanguageManagementModelCollection : HorizontalLanguageManagementModelCollectionGenerated
    {
        public HorizontalLanguageManagementModelCollection()
        {
        }
    }
}
