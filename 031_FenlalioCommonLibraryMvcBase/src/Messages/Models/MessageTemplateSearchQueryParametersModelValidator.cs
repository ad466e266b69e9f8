/*
 * Gives the generated parameters validator a concrete type that the model's constructor can
 * create; it adds no rules, so every node still validates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Class MessageTemplateSearchQueryParametersModelValidator
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [System.Serializable]
    public class MessageTemplateSearchQueryParametersModelValidator: Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryParametersModelValidatorGenerated
    {
    }
}
#endregion
