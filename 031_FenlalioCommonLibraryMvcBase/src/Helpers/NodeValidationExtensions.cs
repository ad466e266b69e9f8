using System.Collections.Generic;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Validation helpers for model nodes.
    /// </summary>
    public static class NodeValidationExtensions
    {
        /// <summary>
        /// Adds the messages of a failed node to this node (e.g. the screen model), in order.
        /// </summary>
        public static void AddValidationMessages<T>(this NodeBase<T> node, IEnumerable<IMessage> messages) where T : INode
        {
            foreach (IMessage message in messages)
            {
                node.AddValidationMessage(message);
            }
        }
    }
}
