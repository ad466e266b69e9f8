/*
 * Serializable node base typed to MessageTemplateModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageTemplateModelCollectionGenerated : NodeBase<MessageTemplateModel            >
    {
    }
}
