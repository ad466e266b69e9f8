/*
 * Serializable base for a collection of MessageTemplateModelValueNode items holding
 * MessageTemplateModel values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageTemplateModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MessageTemplateModelValueNode,  MessageTemplateModel        >
    {
    }
}
