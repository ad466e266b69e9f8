/*
 * Concrete value node wrapping one vertical-languages row; both constructors only forward to the
 * base, and the second passes the row through.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetVerticalLanguagesQueryResultSetModelValueNode : GetVerticalLanguagesQueryResultSetModelValueNodeGenerated{
        public GetVerticalLanguagesQueryResultSetModelValueNode()
        {
        }
        public GetVerticalLanguagesQueryResultSetModelValueNode(GetVerticalLanguagesQueryResultSetModel value):base(value)
        {
        }
    }
}
