/*
 * Checks five required fields of a currency model: Code, NumericCode, NumberOfDecimalDigits,
 * Description and HtmlCode. Each field is checked only when NodeValidationContext says both the
 * node and its named rule are active. ValidationHelper attaches a required-rule message to each
 * failing field's node, and the method returns false if any check failed.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	using System; 
	using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
	using Fenlalio.CommonLibrary.MvcBase.Helpers; 

	[System.Serializable]
	public abstract class CurrencyRefDataModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CurrencyRefDataModel>
	{
		#region Validate
		protected override bool OnValidate(CurrencyRefDataModel node)
		{ 
			// Starts as true and is only ever cleared, so every rule runs and each empty required
			// field gets its own message, even after an earlier one fails.
			bool retVal = true; 

			#region Implementation
			// Example: if Code is empty and both context checks pass, retVal becomes false and
			// Code gets a message. If the context skips the node or the rule named requiredCode,
			// an empty Code passes.
			if(NodeValidationContext.ShouldValidateNode(node.Code)
				&& NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode")
				&& !node.Code.HasValue
				)
			{ 
				retVal = false; 
				ValidationHelper.AddValidationErrorMessage(node.Code, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Code");  
			}

			if(NodeValidationContext.ShouldValidateNode(node.NumericCode)
				&& NodeValidationContext.ShouldValidateNodeRule(node.NumericCode, "requiredNumericCode")
				&& !node.NumericCode.HasValue
				)
			{ 
				retVal = false; 
				ValidationHelper.AddValidationErrorMessage(node.NumericCode, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.NumericCode");  
			}

			if(NodeValidationContext.ShouldValidateNode(node.NumberOfDecimalDigits)
				&& NodeValidationContext.ShouldValidateNodeRule(node.NumberOfDecimalDigits, "requiredNumberOfDecimalDigits")
				&& !node.NumberOfDecimalDigits.HasValue
				)
			{ 
				retVal = false; 
				ValidationHelper.AddValidationErrorMessage(node.NumberOfDecimalDigits, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.NumberOfDecimalDigits");  
			}

			if(NodeValidationContext.ShouldValidateNode(node.Description)
				&& NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription")
				&& !node.Description.HasValue
				)
			{ 
				retVal = false; 
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Description");  
			}

			if(NodeValidationContext.ShouldValidateNode(node.HtmlCode)
				&& NodeValidationContext.ShouldValidateNodeRule(node.HtmlCode, "requiredHtmlCode")
				&& !node.HtmlCode.HasValue
				)
			{ 
				retVal = false; 
				ValidationHelper.AddValidationErrorMessage(node.HtmlCode, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.HtmlCode");  
			}

			#endregion

			return retVal; 
		} 
		#endregion
	}
}
