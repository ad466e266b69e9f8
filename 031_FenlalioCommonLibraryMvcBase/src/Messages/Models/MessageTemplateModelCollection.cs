/*
 * Concrete serializable collection of message template models; its constructor only calls the
 * base.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [System.Serializable]
    public class MessageTemplateModelCollection : MessageTemplateModelCollectionGenerated
    {
        public MessageTemplateModelCollection()
            : base()
        {
        }
    }
}
