/*
 * Closes each abstract generated result-set type with a concrete class that adds no members,
 * making these the types other code can create.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [Serializable]
    public class MessageTemplateSearchQueryResultSetModel: Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryResultSetModelGenerated 
    {
        /// <summary>
        /// Runs the generated base constructor, which builds and registers the six child nodes and
        /// attaches the validator.
        /// </summary>
        public MessageTemplateSearchQueryResultSetModel() { }
    }

    [Serializable]
    public class MessageTemplateSearchQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors forward to the generated base without adding behavior.
        /// </summary>
        public MessageTemplateSearchQueryResultSetModelValueNode() : base() { }
        public MessageTemplateSearchQueryResultSetModelValueNode(MessageTemplateSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public class MessageTemplateSearchQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class MessageTemplateSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
