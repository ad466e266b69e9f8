/*
 * Validates an ImpExpConfigModel by checking three required fields, IsPublic, ObjectName and
 * KeyOwner, each only when the validation context allows both the node and its named rule. A
 * failing check records a required-rule error on that field's node, with a message and a resource
 * key. The method returns false if any check failed.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{	
	#region ImpExpConfigModelValidatorGenerated

	[Serializable]
	public abstract class ImpExpConfigModelValidatorGenerated : NodeValidator<ImpExpConfigModel>
	{
		#region Methods

		/// <param name="node">Node instance to be validated</param>
		/// <returns>true if nodes are valid, otherwise false</returns>
		protected override bool OnValidate(ImpExpConfigModel node){ 

			// The checks are not short-circuited, so a model missing all three fields gets three
			// error messages, not one.
			bool isValid = true;

			// The rule is skipped entirely when the context excludes the node or the rule named
			// requiredIsPublic, which leaves the model valid for this field.
			if (NodeValidationContext.ShouldValidateNode(node.IsPublic) && NodeValidationContext.ShouldValidateNodeRule(node.IsPublic, "requiredIsPublic") &&
				!node.IsPublic.HasValue)
			{	
				isValid = false;
				var validationMessage = new StringValueWrapper("Please define if this configuration can be used by other companies.");
				var tempValues = new List<object>();
				// tempValues stays empty unless the message is a StringFormatValueWrapper; in that
				// case each format value is added with an empty Key.
				if (validationMessage is StringFormatValueWrapper) { ((StringFormatValueWrapper)validationMessage).Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value })); }

				// The same text is passed twice alongside the resource key, and the error is
				// attached to the IsPublic node itself rather than to the model.
				ValidationHelper.AddValidationErrorMessage(node.IsPublic, ValidationMessagesTypeEnum.RequiredValidationRule, validationMessage.Value, validationMessage.Value, null, null, @"CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.IsPublic.requiredIsPublic", tempValues);
			}
			if (NodeValidationContext.ShouldValidateNode(node.ObjectName) && NodeValidationContext.ShouldValidateNodeRule(node.ObjectName, "requiredObjectNAme") &&
				!node.ObjectName.HasValue)
			{	
				isValid = false;
				var validationMessage = new StringValueWrapper("Object name is required");
				var tempValues = new List<object>();
				if (validationMessage is StringFormatValueWrapper) { ((StringFormatValueWrapper)validationMessage).Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value })); }

				ValidationHelper.AddValidationErrorMessage(node.ObjectName, ValidationMessagesTypeEnum.RequiredValidationRule, validationMessage.Value, validationMessage.Value, null, null, @"CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.ObjectName.requiredObjectNAme", tempValues);
			}
			if (NodeValidationContext.ShouldValidateNode(node.KeyOwner) && NodeValidationContext.ShouldValidateNodeRule(node.KeyOwner, "requiredKeyOwner") &&
				!node.KeyOwner.HasValue)
			{	
				isValid = false;
				var validationMessage = new StringValueWrapper("Key owner is required");
				var tempValues = new List<object>();
				if (validationMessage is StringFormatValueWrapper) { ((StringFormatValueWrapper)validationMessage).Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value })); }

				ValidationHelper.AddValidationErrorMessage(node.KeyOwner, ValidationMessagesTypeEnum.RequiredValidationRule, validationMessage.Value, validationMessage.Value, null, null, @"CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.KeyOwner.requiredKeyOwner", tempValues);
			}
			return isValid;
		}	
		#endregion
	}

	#endregion
}
