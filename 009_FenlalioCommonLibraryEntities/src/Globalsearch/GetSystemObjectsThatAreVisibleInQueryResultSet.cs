using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
	/// <summary>
    /// Class that represents a local entity.
    /// </summary>
    public class GetSystemObjectsThatAreVisibleInQueryResultSet : GetSystemObjectsThatAreVisibleInQueryResultSetGenerated
    {
	}
}
