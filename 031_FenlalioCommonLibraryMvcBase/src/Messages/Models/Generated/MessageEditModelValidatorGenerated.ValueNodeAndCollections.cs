using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated {
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;


	/// <summary>
	/// Generated validation for node: MessageEditModel
	/// </summary>
	[Serializable]
	public abstract class MessageEditModelValidatorGenerated: NodeValidator<MessageEditModel>
	{
        
        /// <summary>
        /// Validates the MessageEditModel node
        /// </summary>
        /// <param name="node">The node to validate</param>
        /// <returns>True if node was valid, false if invalid nodes were found</returns>
        protected override bool OnValidate(MessageEditModel node)
        {
            // No checks are made here, so every MessageEditModel passes and OnValidate always
            // returns true; node-specific rules belong in the derived MessageEditModelValidator.
            var ret = true;
            return ret;
        }
        /// <summary>
        /// Protected because the class is abstract; instances come only from
        /// MessageEditModelValidator.
        /// </summary>
        protected MessageEditModelValidatorGenerated()
        {
        }
    }

	/// <summary>
	/// Generated value node for node: MessageEditModel
	/// </summary>
	[Serializable]
	public abstract class MessageEditModelValueNodeGenerated: MVCModelValueNodeBase<MessageEditModel>
	{
        /// <summary>
        /// The parameterless form leaves the wrapped value to the base class, which [Serializable]
        /// model rebuilding can rely on.
        /// </summary>
        public MessageEditModelValueNodeGenerated(): base() { }
        /// <summary>
        /// Wraps an existing model as a tree value node without adding state of its own.
        /// </summary>
        public MessageEditModelValueNodeGenerated(MessageEditModel value) : base(value) { }
	}

	/// <summary>
	/// Generated collection implementation for node: MessageEditModel
	/// </summary>
	[Serializable]
	public abstract class MessageEditModelCollectionGenerated: NodeBase<MessageEditModel>
	{

        /// <summary>
        /// Carries no members; the collection behaviour comes entirely from
        /// NodeBase&lt;MessageEditModel&gt;.
        /// </summary>
        protected MessageEditModelCollectionGenerated()
        {
        }
    }


	/// <summary>
	/// Generated valuenode collection for value node: MessageEditModelValueNode in node: MessageEditModel
	/// </summary>
	[Serializable]
	public abstract class MessageEditModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<MessageEditModelValueNode, MessageEditModel>
	{
        /// <summary>
        /// Ties the value node type to its model type so the base collection holds only
        /// MessageEditModelValueNode items.
        /// </summary>
        protected MessageEditModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
