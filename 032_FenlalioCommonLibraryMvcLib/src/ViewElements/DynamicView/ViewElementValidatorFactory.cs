/*
 * Builds node validators for dynamic views. GetNodeValidator returns a DynamicViewNodeValidator
 * that holds a required-field check only when the required flag is set. DynamicViewNodeValidator
 * runs each added IDyanmicViewNodeValidator on the same node and combines the results with AND. A
 * failing required check writes its message onto the node itself.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView {
    public static class ViewElementValidatorFactory {

        public static INodeValidator GetNodeValidator(BooleanValueNode required, CustomList<string> validValues, StringValueNode fieldName) {
            DynamicViewNodeValidator validator = new DynamicViewNodeValidator();

            // A null or false required flag leaves the validator empty, and an empty validator's
            // Validate returns true.
            if (required != null && required.Value == true) {
                DynamicViewRequiredFieldValidator reqValidator = new DynamicViewRequiredFieldValidator();
                // The field name is copied now, so later changes to the StringValueNode do not
                // affect the message.
                reqValidator.FieldName = fieldName.Value;


                validator.AddValidator(reqValidator);
            }

            return validator;
        }      
    }

    [Serializable]
    public class DynamicViewRequiredFieldValidator : IDyanmicViewNodeValidator {
        private string fieldName;
        public string FieldName {
            get { return fieldName; }
            set { fieldName = value; }
        }

        public bool Validate(IValueNode node) {
            bool succeeded = true;
            // Fails only when NodeValidationContext says the node is in scope and the node has no
            // value. Out-of-scope nodes always pass.
            if (NodeValidationContext.ShouldValidateNode(node) && !node.HasValue) {
                succeeded = false;
                node.AddValidationMessage(new MVCViewMessage {
                    Text = string.Format("{0} is required.", FieldName),
                    MessageType = MessageType.Error
                });
            }

            return succeeded;
        }
    }

    [Serializable]
    public class DynamicViewNodeValidator : INodeValidator {

        private CustomList<IDyanmicViewNodeValidator> _validators;

        public DynamicViewNodeValidator() {
            _validators = new CustomList<IDyanmicViewNodeValidator>();
        }

        public void AddValidator(IDyanmicViewNodeValidator del) {
            _validators.Add(del);
        }

        public bool Validate(INode node) {
            bool succeeded = true;
            foreach (IDyanmicViewNodeValidator del in _validators) {
                // The &= operator does not short-circuit, so every validator runs and adds its
                // messages even after an earlier one fails. The cast throws if the node is not an
                // IValueNode.
                succeeded &= del.Validate((IValueNode)node);
            }

            return succeeded;
        }
    }
}
