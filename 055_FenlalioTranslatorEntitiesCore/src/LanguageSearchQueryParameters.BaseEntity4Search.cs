using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core
{
    public partial class LanguageSearchQueryParameters : Fenlalio.CommonLibrary.Entities.BaseEntity4Search
    {
    }
}
