using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// QueryResultSet class for GetUserCountersToBeUpdated, used to transport data from the database into the application.
    /// </summary>
    /// <remarks>
    /// - Any custom changes should be put in the GetUserCountersToBeUpdatedQueryResultSet class.
    /// - The GetUserCountersToBeUpdatedQueryResultSet class derives from the auto-generated class, which means custom methods override auto-generated methods.
    /// </remarks>
    public class GetUserCountersToBeUpdatedQueryResultSet : GetUserCountersToBeUpdatedQueryResultSetGenerated
    {
        // Constructors
        public GetUserCountersToBeUpdatedQueryResultSet() { }
    }
}
