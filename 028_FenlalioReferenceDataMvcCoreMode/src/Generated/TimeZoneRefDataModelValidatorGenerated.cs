/*
 * Checks three required fields of TimeZoneRefDataModel: Code, Description and HtmlCode. For each
 * one, if NodeValidationContext allows both the node and its named rule and the node has no value,
 * an error is attached to that node and the result becomes false. The checks do not stop early, so
 * every missing field gets its own message in one pass.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class TimeZoneRefDataModelValidatorGenerated : NodeValidator<TimeZoneRefDataModel>
    {
        protected override bool OnValidate(TimeZoneRefDataModel node)
        {
            bool isValid = true;
			// Short-circuit order means HasValue is read only after both context checks pass, so a
			// skipped node or a disabled rule never fails validation.
			if (NodeValidationContext.ShouldValidateNode(node.Code) && NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode") && !node.Code.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Code, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Code");
			}
			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Description");
			}
			if (NodeValidationContext.ShouldValidateNode(node.HtmlCode) && NodeValidationContext.ShouldValidateNodeRule(node.HtmlCode, "requiredHtmlCode") && !node.HtmlCode.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.HtmlCode, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.HtmlCode");
			}
            return isValid;
        }
    }
}
