using System;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml;
using Fenlalio.CommonLibrary.LatePersist;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging
{							
	/// <summary>
	/// This class represents the entity ServiceOperationExecutionLog. Entity ServiceOperationExecutionLog is a default 
	/// entity that is a base for all of the ServiceOperationExecutionLog entities. 
	/// </summary>
	[Serializable]
	public class ServiceOperationExecutionLog : ServiceOperationExecutionLogGenerated, IExecutionPoint, ILatePersistable
	{
        bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            // The "as" cast turns any other IExecutionPoint type into null, which the Equals
            // overload reports as not equal.
            return Equals(other as ServiceOperationExecutionLog, compareOptionsList);
        }

        bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            // Also an "as" cast, as in the overload above: an IExecutionPoint of another type
            // compares as not equal.
            return Equals(other as ServiceOperationExecutionLog, compareOptionsList, compareHandler);
        }

        IExecutionPoint IExecutionPoint.Clone(Boolean markAsNew)
        {
            return Clone(markAsNew);
        }

        IExecutionPoint IExecutionPoint.Clone(EntityCloneConfiguration configuration)
        {
            return Clone(configuration);
        }

		public string GetLatePersistId()
		{
		    // The late-persist id comes from UniqueId, not Id, so it stays the same when Id is
		    // regenerated.
		    return UniqueId.ToString();
		}

	}
}
