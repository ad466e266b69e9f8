/*
 * Gives the concrete value node for a management model. Its empty and value-taking constructors
 * both forward straight to the base class without extra setup.
 */
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [System.Serializable]
    public class HorizontalLanguageManagementModelValueNode : HorizontalLanguageManagementModelValueNodeGenerated
    {
        public HorizontalLanguageManagementModelValueNode() : base() { }

        public HorizontalLanguageManagementModelValueNode(HorizontalLanguageManagementModel value) : base(value)
        {
        }
    }
}
