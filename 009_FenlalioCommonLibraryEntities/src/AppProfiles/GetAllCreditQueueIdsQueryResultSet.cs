/*
 * A concrete result row for the id query; its generated base fills Id from a reader.
 */
using System.Xml.Serialization;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class GetAllCreditQueueIdsQueryResultSet : GetAllCreditQueueIdsQueryResultSetGenerated
    {
    }
}
