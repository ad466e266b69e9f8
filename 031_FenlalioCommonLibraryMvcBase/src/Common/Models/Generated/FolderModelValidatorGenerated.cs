/*
 * Generated validation for FolderModel. OnValidate checks whether Name has a value, but only when
 * the validation context allows both the Name node and the rule named requiredName. If the rule
 * fails, the result becomes false and a required-field message with its resource key is attached
 * to the Name node through ValidationHelper.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
	public abstract class FolderModelValidatorGenerated : NodeValidator<FolderModel>
    {
        #region constructors

        protected FolderModelValidatorGenerated()
        {
        }

        #endregion

        #region Validate

        protected override bool OnValidate(FolderModel node)
        {
            // Starts true and becomes false on any failed rule, so a model with no applicable
            // rules passes.
            bool result = true;

			#region Name
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")
                        && !node.Name.HasValue)
            {
                result = false;
                IValueWrapper<string> message = new StringValueWrapper("Name must be defined.");
                // Holds format arguments for the message. It stays empty unless the message is a
                // format wrapper.
                List<object> tempValues = new List<object>();
                if (message is StringFormatValueWrapper)
                {
                    ((StringFormatValueWrapper) message).Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));
                }
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.RequiredValidationRule,message.Value, message.Value,
                        null, null, "CommonLibrary.Common.Folder.ValidationMessages.Name.requiredName", tempValues);
            }
			#endregion
            return result;
        }

        #endregion
    }
}
