/*
 * Serializable base for a value node wrapping one MessageTemplateModel, built either empty or
 * around a given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageTemplateModelValueNodeGenerated : MVCEntityModelValueNodeBase<MessageTemplateModel            >
    {
        public MessageTemplateModelValueNodeGenerated() : base()
        {
        }
        public MessageTemplateModelValueNodeGenerated(MessageTemplateModel value) : base(value)
        {
        }
    }
}
