/*
 * Concrete value node holding one vertical-codes-by-language-ids row; both constructors do nothing
 * beyond calling the base, and the second forwards the given row.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode : GetVerticalCodesByLanguageIdsQueryResultSetModelValueNodeGenerated{
        public GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode()
        {
        }
        public GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode(GetVerticalCodesByLanguageIdsQueryResultSetModel value):base(value)
        {
        }
    }
}
