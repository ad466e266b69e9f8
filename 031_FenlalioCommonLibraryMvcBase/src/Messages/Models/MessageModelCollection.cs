namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

    /// <summary>
    /// Collection class to wrap Collections of MessageModel which is a CollectionNodeBase and
    /// implements Collection Specific Query Functions such as GetAll, Search, and others.
    /// </summary>
    [Serializable()]
    public class MessageModelCollection : MessageModelCollectionGenerated
    {
    }
}
