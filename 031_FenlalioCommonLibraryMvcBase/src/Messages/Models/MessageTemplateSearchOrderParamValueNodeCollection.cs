/*
 * Serializable collection of sort-order value nodes whose values are the nullable sort-order enum,
 * so an entry can hold no ordering at all.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MessageTemplateSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MessageTemplateSearchOrderParamValueNode,MessageTemplateSearchOrderParamDataContract?>
    {
        public MessageTemplateSearchOrderParamValueNodeCollection(){
        }
    }
}
