/*
 * Gives the concrete value node holding a collection of management-model value nodes, inheriting
 * all its behaviour.
 */
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [System.Serializable]
    public class HorizontalLanguageManagementModelValueNodeCollectionValueNode : HorizontalLanguageManagementModelValueNodeCollectionValueNodeGenerated
    {
        public HorizontalLanguageManagementModelValueNodeCollectionValueNode()
        {
        }
    }
}
