/*
 * Concrete vertical-languages row; the base constructor creates its four children and the
 * validator.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetVerticalLanguagesQueryResultSetModel : GetVerticalLanguagesQueryResultSetModelGenerated
    {
        public GetVerticalLanguagesQueryResultSetModel()
        {
        }
    }
}
