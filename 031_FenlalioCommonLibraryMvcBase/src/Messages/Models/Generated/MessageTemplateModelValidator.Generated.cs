/*
 * Validates a message template model by checking that name, description and type each hold a
 * value. Each check runs only when the validation context marks both the node and its named rule
 * as active, so callers can switch off a single field or rule. A failing check records a
 * required-rule message on that field's node and clears the result flag. The remaining checks
 * still run, so one pass reports every missing field.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageTemplateModelValidatorGenerated : NodeValidator<MessageTemplateModel>
    {
        protected override bool OnValidate(MessageTemplateModel node)
        {
            // Starts true and can only go false, so the method returns true only when no active
            // check failed.
            bool isValid = true;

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

            if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Type");
            }

            return isValid;
        }
    }
}
