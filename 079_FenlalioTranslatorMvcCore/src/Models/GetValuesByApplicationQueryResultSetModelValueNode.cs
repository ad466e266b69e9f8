/*
 * Concrete value node that holds a whole values-by-application row; both constructors only forward
 * to the base, and the second hands the row on.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetValuesByApplicationQueryResultSetModelValueNode : GetValuesByApplicationQueryResultSetModelValueNodeGenerated{
        public GetValuesByApplicationQueryResultSetModelValueNode()
        {
        }
        public GetValuesByApplicationQueryResultSetModelValueNode(GetValuesByApplicationQueryResultSetModel value):base(value)
        {
        }
    }
}
