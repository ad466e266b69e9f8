using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models {


	/// <summary>
	/// Content node
	/// </summary>
	[Serializable]
	public class MessageEditModel: MessageEditModelGenerated
	{
        /// <summary>
        /// Both arguments are nullable and passed unchanged to the generated base, so null means no
        /// init action or perspective was given.
        /// </summary>
        public MessageEditModel(MessageEditInitActionEnum? initAction, MessageEditPerspectiveEnum? initPerspective): base(initAction, initPerspective)
        {
        }
    }

	/// <summary>
	/// Generated value node for node: MessageEditModel
	/// </summary>
	[Serializable]
	public class MessageEditModelValueNode : MessageEditModelValueNodeGenerated
	{
        /// <summary>
        /// Keeps a public parameterless constructor alongside the wrapping one, matching the
        /// generated base pair.
        /// </summary>
        public MessageEditModelValueNode(): base() { }
        public MessageEditModelValueNode(MessageEditModel value) : base(value) { }
	}

	/// <summary>
	/// Generated collection implementation for node: MessageEditModel
	/// </summary>
	[Serializable]
	public class MessageEditModelCollection: MessageEditModelCollectionGenerated
	{

        /// <summary>
        /// Empty on purpose; member additions go here rather than in the generated base.
        /// </summary>
        public MessageEditModelCollection()
        {
        }
    }


	/// <summary>
	/// Generated valuenode collection for value node: MessageEditModelValueNode in node: MessageEditModel
	/// </summary>
	[Serializable]
	public class MessageEditModelValueNodeCollectionValueNode : MessageEditModelValueNodeCollectionValueNodeGenerated
	{
        /// <summary>
        /// Public parameterless constructor so the collection can be created without arguments.
        /// </summary>
        public MessageEditModelValueNodeCollectionValueNode() : base() { }
    }
}
