namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

    /// <summary>
    /// Value node to wrap collections of MessageModel which is a MVCEntityModelValueNodeCollectionBase.
    /// </summary>
    [Serializable()]
    public class MessageModelValueNodeCollectionValueNode : MessageModelValueNodeCollectionValueNodeGenerated
    {
    }
}
