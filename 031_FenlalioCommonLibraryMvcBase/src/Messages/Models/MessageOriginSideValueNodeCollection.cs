namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Collection class to hold a collection of value node type MessageOriginSideValueNode.
    /// </summary>
    [Serializable()]
    public class MessageOriginSideValueNodeCollection: PrimitiveValueNodeCollectionBase<MessageOriginSideValueNode, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract?>
    {
       /// <summary>
        /// Default Generic constructor.
        /// </summary>
		public MessageOriginSideValueNodeCollection()
        {
        }
    }
}
