using System.Collections.Generic;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Attaches validation error messages to the model nodes that failed a rule; the views show
    /// each node's messages next to its field.
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// Adds an error for the node under the rule kind. The text shown is the message, or the
        /// field description when no message is given; the sentence key and values let a localized
        /// text replace it.
        /// </summary>
        public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum ruleType, string fieldDescription, string message = null, object arg5 = null, object arg6 = null, string sentenceCode = null, List<object> sentenceValues = null)
        {
            node.AddValidationMessage(new NodeValidationMessage(ruleType.ToString())
            {
                MessageType = MessageType.Error,
                Text = string.IsNullOrEmpty(message) ? fieldDescription : message,
                SentenceCode = sentenceCode,
                SentenceValues = sentenceValues
            });
        }
    }
}
