using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Services.Community.Client;
using AlneDex.WorkFlows.Services;
using AlneDex.ReferenceData.Entities;
using AlneDex.Services.Archive.Client.Entities;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core
{
    public partial class LanguageIndexedSearchQueryResultSet : LanguageIndexedSearchQueryResultSetGenerated
    {
    }
}
