/*
 * Concrete values-by-group row; the empty constructor leaves child creation and the validator to
 * the base constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetValuesByGroupQueryResultSetModel : GetValuesByGroupQueryResultSetModelGenerated
    {
        public GetValuesByGroupQueryResultSetModel()
        {
        }
    }
}
