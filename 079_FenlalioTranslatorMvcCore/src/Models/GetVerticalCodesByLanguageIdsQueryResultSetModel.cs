/*
 * Concrete vertical-codes-by-language-ids row; its empty constructor relies on the base
 * constructor for the children and the validator.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetVerticalCodesByLanguageIdsQueryResultSetModel : GetVerticalCodesByLanguageIdsQueryResultSetModelGenerated
    {
        public GetVerticalCodesByLanguageIdsQueryResultSetModel()
        {
        }
    }
}
