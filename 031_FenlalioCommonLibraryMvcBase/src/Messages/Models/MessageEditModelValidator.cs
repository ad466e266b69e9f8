/*
 * Concrete, instantiable validator for MessageEditModel that adds no rules, so the inherited
 * OnValidate accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models {
    /// <summary>
    /// Validator for the MessageEditModel node
    /// </summary>
    [Serializable]
    public class MessageEditModelValidator: MessageEditModelValidatorGenerated
    {
        /// <summary>
        /// Public parameterless entry point, since the generated base constructor is protected.
        /// </summary>
        public MessageEditModelValidator()
        {
        }
    }
}
