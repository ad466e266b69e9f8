/*
 * Defines required-field validation and the node and collection wrappers for
 * MetaUserAttributeModel. The generated validator checks Name, Key and Type in turn. For each one
 * missing a value it records a localized error through ValidationHelper, and it reports failure if
 * any check failed. Each abstract generated class has a concrete partner in the second namespace
 * that adds only constructors, so behaviour lives in the generated bases.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
[Serializable]
public abstract class MetaUserAttributeModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MetaUserAttributeModel>
{
/// <summary>
/// Runs the three checks independently instead of stopping at the first failure, so every missing
/// field gets its own message. For example, with Name set but Key and Type empty, two errors are
/// added and false is returned.
/// </summary>
protected override bool OnValidate(MetaUserAttributeModel node)
{
bool isValid = true;
// A rule fires only when the context says both the node and this named rule should be validated
// and the node has no value. Because of the && order, HasValue is not read when validation of the
// node or the rule is switched off.
if(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Name) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !(node.Name.HasValue))
{
isValid = false;
var wrappedValue2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name must be defined.");
var tempValues3 = new System.Collections.Generic.List<object>();
// When the message wrapper is a format wrapper, each of its values is copied into the argument
// list with an empty CodeName. Otherwise the list is passed on empty.
if(wrappedValue2 is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)wrappedValue2).Values.ForEach(v => tempValues3.Add(new { CodeName = string.Empty, Value = v.Value }));
}
// The message text is passed in two argument positions. The resource key follows the
// Model.ValidationMessages.Field.ruleName pattern that the Key and Type checks repeat.
Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Name, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredValidationRule, wrappedValue2.Value, wrappedValue2.Value, null, null, "CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Name.requiredName", tempValues3);
}
if(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Key) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Key, "requiredKey") && !(node.Key.HasValue))
{
isValid = false;
var wrappedValue5 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Key must be defined.");
var tempValues6 = new System.Collections.Generic.List<object>();
if(wrappedValue5 is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)wrappedValue5).Values.ForEach(v => tempValues6.Add(new { CodeName = string.Empty, Value = v.Value }));
}
Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Key, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredValidationRule, wrappedValue5.Value, wrappedValue5.Value, null, null, "CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Key.requiredKey", tempValues6);
}
if(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Type) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !(node.Type.HasValue))
{
isValid = false;
var wrappedValue8 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type must be defined.");
var tempValues9 = new System.Collections.Generic.List<object>();
if(wrappedValue8 is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)wrappedValue8).Values.ForEach(v => tempValues9.Add(new { CodeName = string.Empty, Value = v.Value }));
}
Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Type, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredValidationRule, wrappedValue8.Value, wrappedValue8.Value, null, null, "CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Type.requiredType", tempValues9);
}
return isValid;
}
}

/// <summary>
/// Value-node wrapper for one MetaUserAttributeModel; the second constructor starts it holding the
/// given model.
/// </summary>
[Serializable]
public abstract class MetaUserAttributeModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<MetaUserAttributeModel>
{
public MetaUserAttributeModelValueNodeGenerated() { }
public MetaUserAttributeModelValueNodeGenerated(MetaUserAttributeModel value) : base(value) { }
}

/// <summary>
/// Collection bases: this one holds models directly as child nodes, and the next holds
/// MetaUserAttributeModelValueNode entries. Their protected constructors are exposed by the
/// concrete classes below.
/// </summary>
[Serializable]
public abstract class MetaUserAttributeModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MetaUserAttributeModel>
{
protected MetaUserAttributeModelCollectionGenerated() : base() { }
}

[Serializable]
public abstract class MetaUserAttributeModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<MetaUserAttributeModelValueNode, MetaUserAttributeModel>
{
protected MetaUserAttributeModelValueNodeCollectionValueNodeGenerated() : base() { }
}
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
[Serializable]
public class MetaUserAttributeModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MetaUserAttributeModelGenerated
{
	public MetaUserAttributeModel() : base() { }
	}

[Serializable]
public class MetaUserAttributeModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MetaUserAttributeModelValueNodeGenerated
{
	public MetaUserAttributeModelValueNode() : base() { }
	public MetaUserAttributeModelValueNode(MetaUserAttributeModel value) : base(value) { }
}

[Serializable]
public class MetaUserAttributeModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MetaUserAttributeModelCollectionGenerated
{
	public MetaUserAttributeModelCollection() : base() { }
	}

[Serializable]
public class MetaUserAttributeModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MetaUserAttributeModelValueNodeCollectionValueNodeGenerated
{
	public MetaUserAttributeModelValueNodeCollectionValueNode() : base() { }
	}

[Serializable]
public class MetaUserAttributeModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MetaUserAttributeModelValidatorGenerated
{
	public MetaUserAttributeModelValidator() : base() { }
	}

}
