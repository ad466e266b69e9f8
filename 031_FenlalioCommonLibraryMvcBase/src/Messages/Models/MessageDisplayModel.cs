using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// MessageDisplayModel model is used for displaying a individual message
    /// </summary>
    [Serializable]
    public class MessageDisplayModel : MessageDisplayModelGenerated
    {
        /// <summary>
        /// Both arguments are nullable and go unchanged to the generated base, so a null action or
        /// perspective is left for the base class to handle. This class adds no fields, and only
        /// the base decides how the model starts.
        /// </summary>
        public MessageDisplayModel(MessageDisplayInitActionEnum? initAction,
            MessageDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }


    /// <summary>
    /// MessageDisplayModel model is used for displaying a individual message
    /// </summary>
    [Serializable]
    public partial class MessageDisplayModelValueNode : MessageDisplayModelValueNodeGenerated
    {
        /// <summary>
        /// An empty value node, with no MessageDisplayModel set until one is assigned later.
        /// </summary>
        public MessageDisplayModelValueNode() : base()
        {
        }
        /// <summary>
        /// The given model is handed to the base node without a copy or check made here.
        /// </summary>
        public MessageDisplayModelValueNode(MessageDisplayModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// MessageDisplayModel model is used for displaying a individual message
    /// </summary>
    [Serializable]
    public partial class MessageDisplayModelCollection : MessageDisplayModelCollectionGenerated
    {
        /// <summary>
        /// The collection starts empty. Items are added through the inherited node methods.
        /// </summary>
        public MessageDisplayModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// MessageDisplayModel model is used for displaying a individual message
    /// </summary>
    [Serializable]
    public partial class MessageDisplayModelValueNodeCollectionValueNode : MessageDisplayModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Creates an empty collection of value nodes. Its element type is fixed by the generated
        /// base.
        /// </summary>
        public MessageDisplayModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// MessageDisplayModel model is used for displaying a individual message
    /// </summary>
    [Serializable]
    public partial class MessageDisplayModelValidator : MessageDisplayModelValidatorGenerated
    {
        /// <summary>
        /// This validator keeps the generated check, which passes every message. It adds no rules
        /// of its own.
        /// </summary>
        public MessageDisplayModelValidator() : base()
        {
        }
    }
}
