/*
 * Validation hook for MoreInfoModel that applies no rules: OnValidate starts with isValid true and
 * returns it unchanged.
 */
using System;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
[Serializable]
public abstract class MoreInfoModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MoreInfoModel>
{
protected override bool OnValidate(MoreInfoModel node)
{
bool isValid = true;
return isValid;
}
}
}
