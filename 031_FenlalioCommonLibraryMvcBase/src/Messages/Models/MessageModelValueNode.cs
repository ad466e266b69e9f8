namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

    /// <summary>
    /// Manual Value Node to wrap objects of MessageModel type
    /// </summary>
    [Serializable()]
    public class MessageModelValueNode: MessageModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor kept for serialization and model binding.
        /// </summary>
        public MessageModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing MessageModel as the node value.
        /// </summary>
        public MessageModelValueNode(MessageModel value) : 
                base(value)
        {
        }
    }
}
