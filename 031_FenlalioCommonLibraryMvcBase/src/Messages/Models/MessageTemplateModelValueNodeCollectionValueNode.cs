/*
 * Concrete collection of template model value nodes; it adds nothing beyond a parameterless
 * constructor that calls the base.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [System.Serializable]
    public class MessageTemplateModelValueNodeCollectionValueNode : MessageTemplateModelValueNodeCollectionValueNodeGenerated
    {
        public MessageTemplateModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
