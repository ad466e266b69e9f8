/*
 * Gives the generated result-set validator a concrete type for the model's constructor to create;
 * with no rules added, every node still validates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Class MessageTemplateSearchQueryResultSetModelValidator
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [System.Serializable]
    public class MessageTemplateSearchQueryResultSetModelValidator: Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageTemplateSearchQueryResultSetModelValidatorGenerated
    {
    }
}
#endregion
