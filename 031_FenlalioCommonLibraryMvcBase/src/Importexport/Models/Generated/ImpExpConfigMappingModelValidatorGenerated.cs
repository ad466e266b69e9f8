/*
 * Checks a mapping model for four required values: IsUsedToMatch, IsMandatory, EntityPropertyName
 * and ExternalColumnName. Each check runs only when the validation context allows both the node
 * and its named rule, and it fails when the node has no value. A failure sets the result to false
 * and records a required-rule message on that node through ValidationHelper, under a resource key
 * built from the model, field and rule names. The checks do not stop at the first failure, so each
 * missing field gets its own message.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	[Serializable()]
	public abstract class ImpExpConfigMappingModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ImpExpConfigMappingModel>
	{
		#region Overriden NodeValidator Methods       
		/// <summary>
		/// Returns true only when none of the four checks fires; the other four nodes, such as
		/// OrderNumber, are never checked here. Example: with all rules enabled and only
		/// EntityPropertyName and ExternalColumnName empty, it returns false and adds two messages,
		/// one on each of those nodes.
		/// </summary>
		protected override bool OnValidate(ImpExpConfigMappingModel node)
		{
			var result = true;
			
			// The three conditions short-circuit left to right, so HasValue is read only for nodes
			// and rules the context enables; the rule is named to the context by the literal
			// string here, which matches the last segment of the resource key below.
			if(NodeValidationContext.ShouldValidateNode(node.IsUsedToMatch) && NodeValidationContext.ShouldValidateNodeRule(node.IsUsedToMatch, "requiredIsUsedToMacth") && node.IsUsedToMatch.HasValue == false)
			{result = false;
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> validationMessageBuilder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Please define if this mapping is used to match when importing");
				var tempValues = new List<object>();
				// The message wrapper yields format values only if it is a
				// StringFormatValueWrapper; in that case each value is added to tempValues as a
				// pair with an empty key, and otherwise tempValues stays empty.
				var stringFormatBuilder = validationMessageBuilder as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				if (stringFormatBuilder != null)
				{
					stringFormatBuilder.Values.ForEach(v => { tempValues.Add(new KeyValuePair<string, string>(string.Empty, v.Value)); });
				}

				// The same message text is passed in two argument positions, alongside two nulls,
				// the resource key and the collected values.
				ValidationHelper.AddValidationErrorMessage(node.IsUsedToMatch, ValidationMessagesTypeEnum.RequiredValidationRule,validationMessageBuilder.Value,validationMessageBuilder.Value,null,null,"CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.IsUsedToMatch.requiredIsUsedToMacth",tempValues);
			}
			
			if(NodeValidationContext.ShouldValidateNode(node.IsMandatory) && NodeValidationContext.ShouldValidateNodeRule(node.IsMandatory, "requiredIsMandatory") && node.IsMandatory.HasValue == false)
			{result = false;
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> validationMessageBuilder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Please define if this mapping is mandatory when importing");
				var tempValues = new List<object>();
				var stringFormatBuilder = validationMessageBuilder as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				if (stringFormatBuilder != null)
				{
					stringFormatBuilder.Values.ForEach(v => { tempValues.Add(new KeyValuePair<string, string>(string.Empty, v.Value)); });
				}

				ValidationHelper.AddValidationErrorMessage(node.IsMandatory, ValidationMessagesTypeEnum.RequiredValidationRule,validationMessageBuilder.Value,validationMessageBuilder.Value,null,null,"CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.IsMandatory.requiredIsMandatory",tempValues);
			}
			
			if(NodeValidationContext.ShouldValidateNode(node.EntityPropertyName) && NodeValidationContext.ShouldValidateNodeRule(node.EntityPropertyName, "requiredEntityPropertyName") && node.EntityPropertyName.HasValue == false)
			{result = false;
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> validationMessageBuilder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Entity property name is required");
				var tempValues = new List<object>();
				var stringFormatBuilder = validationMessageBuilder as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				if (stringFormatBuilder != null)
				{
					stringFormatBuilder.Values.ForEach(v => { tempValues.Add(new KeyValuePair<string, string>(string.Empty, v.Value)); });
				}

				ValidationHelper.AddValidationErrorMessage(node.EntityPropertyName, ValidationMessagesTypeEnum.RequiredValidationRule,validationMessageBuilder.Value,validationMessageBuilder.Value,null,null,"CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.EntityPropertyName.requiredEntityPropertyName",tempValues);
			}
			
			if(NodeValidationContext.ShouldValidateNode(node.ExternalColumnName) && NodeValidationContext.ShouldValidateNodeRule(node.ExternalColumnName, "requiredExternalColumnName") && node.ExternalColumnName.HasValue == false)
			{result = false;
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> validationMessageBuilder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("External column name is required");
				var tempValues = new List<object>();
				var stringFormatBuilder = validationMessageBuilder as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				if (stringFormatBuilder != null)
				{
					stringFormatBuilder.Values.ForEach(v => { tempValues.Add(new KeyValuePair<string, string>(string.Empty, v.Value)); });
				}

				ValidationHelper.AddValidationErrorMessage(node.ExternalColumnName, ValidationMessagesTypeEnum.RequiredValidationRule,validationMessageBuilder.Value,validationMessageBuilder.Value,null,null,"CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.ExternalColumnName.requiredExternalColumnName",tempValues);
			}
			
			return result;
		}
		#endregion
	}
}
