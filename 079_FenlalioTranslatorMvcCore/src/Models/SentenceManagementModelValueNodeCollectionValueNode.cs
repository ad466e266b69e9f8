/*
 * Subclasses the generated collection value node as serializable and adds only a parameterless
 * constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceManagementModelValueNodeCollectionValueNode : SentenceManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// The body is empty, so construction relies entirely on the base parameterless
        /// constructor, which C# calls implicitly.
        /// </summary>
        public SentenceManagementModelValueNodeCollectionValueNode()
        {
        }
    }
}
