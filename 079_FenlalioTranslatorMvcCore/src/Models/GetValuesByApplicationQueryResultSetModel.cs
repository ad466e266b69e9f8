/*
 * Concrete values-by-application row; its constructor adds nothing, so the base constructor builds
 * the children and the validator.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetValuesByApplicationQueryResultSetModel : GetValuesByApplicationQueryResultSetModelGenerated
    {
        public GetValuesByApplicationQueryResultSetModel()
        {
        }
    }
}
