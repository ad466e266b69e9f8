/*
 * Concrete value node holding one message template model. Both constructors, the empty one and the
 * one taking an initial model, only defer to the base.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [System.Serializable]
    public class MessageTemplateModelValueNode : MessageTemplateModelValueNodeGenerated
    {
        public MessageTemplateModelValueNode()
            : base()
        {
        }

        public MessageTemplateModelValueNode(MessageTemplateModel value)
            : base(value)
        {
        }
    }
}
