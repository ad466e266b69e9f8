/*
 * Checks a MetaObjectContextModel node against required-value rules and, for its two child
 * collections, a non-empty rule. It records one error message for each failed rule through
 * ValidationHelper. Each check is gated first by NodeValidationContext.ShouldValidateNode for the
 * property and then by ShouldValidateNodeRule for the named rule, so the context can switch off a
 * whole property or a single rule. Every check runs whatever the earlier results were, so one call
 * can add several messages. The boolean result only says whether any rule fired.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System;
    using System.Collections.Generic;

    
    [System.Serializable()]
    public abstract class MetaObjectContextModelValidatorGenerated : NodeValidator<MetaObjectContextModel> {
        
        /// <summary>
        /// Returns true only when no enabled rule failed. The failure details go out through
        /// ValidationHelper, not through the return value.
        /// </summary>
        protected override bool OnValidate(MetaObjectContextModel node) {
            // Starts true and is only ever set to false, never back, so a later passing rule
            // cannot hide an earlier failure.
            bool validationResult = true;
            // The rule id "requiredName" must match the id the context uses. Because of the &&,
            // the rule is queried only when the property itself is selected for validation.
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")) {
                // Only presence is tested, via HasValue; no length or format check is made on the
                // name.
                if (!node.Name.HasValue) {
                    // The message is a plain text wrapper, and its Value is passed as both message
                    // arguments below.
                    var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name must be defined.");
                    validationResult = false;
                    List<object> tempValues = new List<object>();
                    // tempValues stays empty unless the wrapper is a StringFormatValueWrapper. In
                    // that case each of its values is added, in order, as a pair with an empty
                    // key.
                    if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                        (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                            tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                        });
                    }
                    // Records the failure against the Name node as a RequiredValidationRule, under
                    // a key that follows the pattern entity, ValidationMessages, property, rule
                    // id, which every other check repeats.
                    ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.RequiredValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.Name.requiredName", tempValues);
                }
            }
            // Same presence rule for FieldName, under rule id requiredFieldName.
            if (NodeValidationContext.ShouldValidateNode(node.FieldName) && NodeValidationContext.ShouldValidateNodeRule(node.FieldName, "requiredFieldName")) {
                if (!node.FieldName.HasValue) {
                    var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Field Name must be defined.");
                    validationResult = false;
                    List<object> tempValues = new List<object>();
                    if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                        (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                            tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                        });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.FieldName, ValidationMessagesTypeEnum.RequiredValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.FieldName.requiredFieldName", tempValues);
                }
            }
            // For Value the rule id is requiredFieldValue, not requiredValue. Turning this rule
            // off in the context must use that id, and the message key carries it too.
            if (NodeValidationContext.ShouldValidateNode(node.Value) && NodeValidationContext.ShouldValidateNodeRule(node.Value, "requiredFieldValue")) {
                if (!node.Value.HasValue) {
                    var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value must be defined.");
                    validationResult = false;
                    List<object> tempValues = new List<object>();
                    if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                        (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                            tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                        });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.Value, ValidationMessagesTypeEnum.RequiredValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.Value.requiredFieldValue", tempValues);
                }
            }
            // Same presence rule for ObjectClassName.
            if (NodeValidationContext.ShouldValidateNode(node.ObjectClassName) && NodeValidationContext.ShouldValidateNodeRule(node.ObjectClassName, "requiredObjectClassName")) {
                if (!node.ObjectClassName.HasValue) {
                    var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Object must be defined");
                    validationResult = false;
                    List<object> tempValues = new List<object>();
                    if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                        (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                            tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                        });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.ObjectClassName, ValidationMessagesTypeEnum.RequiredValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.ObjectClassName.requiredObjectClassName", tempValues);
                }
            }
            // Same presence rule for MetaObjectContextOption.
            if (NodeValidationContext.ShouldValidateNode(node.MetaObjectContextOption) && NodeValidationContext.ShouldValidateNodeRule(node.MetaObjectContextOption, "requiredMetaObjectContextOption")) {
                if (!node.MetaObjectContextOption.HasValue) {
                    var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Option must be defined");
                    validationResult = false;
                    List<object> tempValues = new List<object>();
                    if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                        (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                            tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                        });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.MetaObjectContextOption, ValidationMessagesTypeEnum.RequiredValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.MetaObjectContextOption.requiredMetaObjectContextOption", tempValues);
                }
            }
            // PageIdentification is a collection, so one node gate covers two rules: one for a
            // missing collection and one for a collection that exists but is empty.
            if (NodeValidationContext.ShouldValidateNode(node.PageIdentification)) {
                if (NodeValidationContext.ShouldValidateNodeRule(node.PageIdentification, "requiredPageIdentification")) {
                    if (!node.PageIdentification.HasValue) {
                        var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("At least one Page Identification item is required");
                        validationResult = false;
                        List<object> tempValues = new List<object>();
                        if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                            (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                                tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                            });
                        }
                        ValidationHelper.AddValidationErrorMessage(node.PageIdentification, ValidationMessagesTypeEnum.RequiredValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.PageIdentification.requiredPageIdentification", tempValues);
                    }
                }
                // The two rules exclude each other. A missing collection fails only
                // requiredPageIdentification, a present one with 0 child nodes fails only this
                // rule, and one with 3 children fails neither. Both failures report the same text.
                if (NodeValidationContext.ShouldValidateNodeRule(node.PageIdentification, "requiredAtLeastOnePageIdentification")) {
                    // HasValue is tested first, so a missing collection never reaches
                    // Value.ChildNodesCount. Object.Equals then compares the count with 0.
                    if (node.PageIdentification.HasValue && Object.Equals(node.PageIdentification.Value.ChildNodesCount, 0)) {
                        var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("At least one Page Identification item is required");
                        validationResult = false;
                        List<object> tempValues = new List<object>();
                        if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                            (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                                tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                            });
                        }
                        // Logged as an ExpressionValidationRule with its own key, which is what
                        // tells an empty collection apart from a missing one.
                        ValidationHelper.AddValidationErrorMessage(node.PageIdentification, ValidationMessagesTypeEnum.ExpressionValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.PageIdentification.requiredAtLeastOnePageIdentification", tempValues);
                    }
                }
            }
            // Same pair of rules for MetaUserAttribute: requiredMetaUserAttribute for a missing
            // collection and requiredAtLeastOneMetaUserAttribute for one without child nodes. Both
            // report the same Field text.
            if (NodeValidationContext.ShouldValidateNode(node.MetaUserAttribute)) {
                if (NodeValidationContext.ShouldValidateNodeRule(node.MetaUserAttribute, "requiredMetaUserAttribute")) {
                    if (!node.MetaUserAttribute.HasValue) {
                        var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("At least one Field item is required");
                        validationResult = false;
                        List<object> tempValues = new List<object>();
                        if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                            (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                                tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                            });
                        }
                        ValidationHelper.AddValidationErrorMessage(node.MetaUserAttribute, ValidationMessagesTypeEnum.RequiredValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.MetaUserAttribute.requiredMetaUserAttribute", tempValues);
                    }
                }
                if (NodeValidationContext.ShouldValidateNodeRule(node.MetaUserAttribute, "requiredAtLeastOneMetaUserAttribute")) {
                    // Example: a MetaUserAttribute collection with 0 children passes the presence
                    // check above, because HasValue is true, and fails here. With 2 children it
                    // passes both.
                    if (node.MetaUserAttribute.HasValue && Object.Equals(node.MetaUserAttribute.Value.ChildNodesCount, 0)) {
                        var expression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("At least one Field item is required");
                        validationResult = false;
                        List<object> tempValues = new List<object>();
                        if (expression is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                            (expression as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values.ForEach((v) => {
                                tempValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, v.Value));
                            });
                        }
                        // Logged as an expression rule, like the empty PageIdentification case,
                        // not as a required rule.
                        ValidationHelper.AddValidationErrorMessage(node.MetaUserAttribute, ValidationMessagesTypeEnum.ExpressionValidationRule, expression.Value, expression.Value, null, null, "CommonLibrary.Common.MetaObjectContext.ValidationMessages.MetaUserAttribute.requiredAtLeastOneMetaUserAttribute", tempValues);
                    }
                }
            }
            // Example: a node missing Name and Value, with everything else present and non-empty,
            // adds two messages and returns false.
            return validationResult;
        }
    }
}
