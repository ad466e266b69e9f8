/*
 * Concrete template validator; it takes all of its required-field checks from its base class.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [System.Serializable]
    public class MessageTemplateModelValidator : MessageTemplateModelValidatorGenerated
    {
        public MessageTemplateModelValidator() : base()
        {
        }
    }
}
