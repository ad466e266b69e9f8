/*
 * Concrete value node wrapping one values-by-group row; each constructor just forwards to the
 * base, the second passing the row along.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetValuesByGroupQueryResultSetModelValueNode : GetValuesByGroupQueryResultSetModelValueNodeGenerated{
        public GetValuesByGroupQueryResultSetModelValueNode()
        {
        }
        public GetValuesByGroupQueryResultSetModelValueNode(GetValuesByGroupQueryResultSetModel value):base(value)
        {
        }
    }
}
