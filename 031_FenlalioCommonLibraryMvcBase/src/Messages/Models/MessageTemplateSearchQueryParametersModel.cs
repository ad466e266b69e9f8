/*
 * Closes each abstract generated parameters type with a concrete class that adds no members,
 * making these the types other code can create.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [Serializable]
    public class MessageTemplateSearchQueryParametersModel: Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryParametersModelGenerated 
    {
        /// <summary>
        /// Runs the generated base constructor, which builds and registers all twelve child nodes
        /// and attaches the validator.
        /// </summary>
        public MessageTemplateSearchQueryParametersModel() { }
    }

    [Serializable]
    public class MessageTemplateSearchQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors forward unchanged, so the wrapper behaves exactly as its generated
        /// base.
        /// </summary>
        public MessageTemplateSearchQueryParametersModelValueNode() : base() { }
        public MessageTemplateSearchQueryParametersModelValueNode(MessageTemplateSearchQueryParametersModel value) : base(value) { }
    }

    [Serializable]
    public class MessageTemplateSearchQueryParametersModelCollection : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryParametersModelCollectionGenerated
    {
    }

    [Serializable]
    public class MessageTemplateSearchQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
