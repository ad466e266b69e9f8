/*
 * Checks that an alert group has a Name and a UniqueIdentifier. Each check is skipped when the
 * validation context excludes that node or its named rule.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using Helpers;

    [System.SerializableAttribute()]
    public abstract class AlertGroupModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlertGroupModel>
    {
        protected override bool OnValidate(AlertGroupModel node)
        {
            // Both rules run even after one fails, so every missing field gets its own message.
            // For example, a missing Name with a UniqueIdentifier set returns false with one
            // message on Name.
            bool valid = true;
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Name) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Name, "RequiredName") && !node.Name.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Name");
            }

            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.UniqueIdentifier) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.UniqueIdentifier, "RequiredUniqueIdentifier") && !node.UniqueIdentifier.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(node.UniqueIdentifier, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.UniqueIdentifier");
            }

            return valid;
        }
    }
}
