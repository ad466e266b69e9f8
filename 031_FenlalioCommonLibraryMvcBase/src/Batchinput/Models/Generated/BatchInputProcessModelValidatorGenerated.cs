/*
 * Checks a BatchInputProcessModel against two required-field rules: Name must have a value and
 * BatchInputFileId must have a value. Each rule runs only when the validation context allows both
 * the node and the named rule, and each failure attaches an error message to the offending node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    /// <summary>
    /// Validation rule for the BatchInputProcessModel node class.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessModelValidatorGenerated : NodeValidator<BatchInputProcessModel> {
        
        /// <summary>
        /// Every rule is checked even after an earlier one fails, so a model that lacks both fields
        /// gets two messages.
        /// </summary>
        protected override bool OnValidate(BatchInputProcessModel node) {
            bool status = true;
            // validate Name
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")) {
            // validate required
                if(!node.Name.HasValue) {
                    // Failure is recorded, but the method carries on to the next rule.
                    status = false;
                    // Add the error message;
                    ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.RequiredValidationRule , "Fix this node.Name", null, null, null, null, null);
                }
            }
            // validate BatchInputFileId
            if (NodeValidationContext.ShouldValidateNode(node.BatchInputFileId) && NodeValidationContext.ShouldValidateNodeRule(node.BatchInputFileId, "requiredBatchInputFile")) {
            // validate required
                if(!node.BatchInputFileId.HasValue) {
                    status = false;
                    // Get the validation rule message
IValueWrapper<string> validationMessageExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You must upload the batch input file.");
// The list of message format parameters stays empty unless the wrapper supplies values.
List<object> validationMessageExpressionParams = new List<object>();
                    // Only a StringFormatValueWrapper adds parameters; each of its values is added
                    // as an anonymous object with an empty Key.
                    if ((validationMessageExpression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)validationMessageExpression).Values.ForEach((v) => validationMessageExpressionParams.Add(new {Key = string.Empty, Value = v.Value}));
                    }
                    // Add the error message;
                    ValidationHelper.AddValidationErrorMessage(node.BatchInputFileId, ValidationMessagesTypeEnum.RequiredValidationRule , validationMessageExpression.Value, validationMessageExpression.Value, null, null, "CommonLibrary.Batchinput.BatchInputProcess.ValidationMessages.BatchInputFileId.requiredBatchInputFile", validationMessageExpressionParams);
                }
            }
            // False when at least one rule failed, true otherwise, including when the context
            // skipped every rule.
            return status;
        }
    }
}
