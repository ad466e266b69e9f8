/*
 * Checks that a horizontal language has Code, Name and Description values. Each check runs only
 * when NodeValidationContext allows both the node and its named rule, and fails when the node has
 * no value. A failure adds a required-rule message to that node and clears isValid, but later
 * checks still run, so every missing field is reported in one pass. ActivationState is not
 * checked.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageModelValidatorGenerated : NodeValidator<HorizontalLanguageModel>
   {
        protected override bool OnValidate(HorizontalLanguageModel node)
        {
            var isValid = true;
            // For example, a Code without a value while requiredCode is active sets isValid to
            // false and attaches the message to node.Code; Name and Description are still checked
            // afterwards.
            if (NodeValidationContext.ShouldValidateNode(node.Code) && NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode") && !node.Code.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Code, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Code");
            }
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Name");
            }
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Description");
            }
            return isValid;
        }
    }
}
