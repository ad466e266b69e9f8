using System;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>
    /// Validation message recorded on a node, told apart from the node's other messages by its
    /// unique id.
    /// </summary>
    [Serializable]
    public class NodeValidationMessage : ValidationMessage
    {
        public NodeValidationMessage(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        public string UniqueId { get; private set; }
    }
}
