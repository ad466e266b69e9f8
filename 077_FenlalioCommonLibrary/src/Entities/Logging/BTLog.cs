/*
 * Forwards the execution-point interface's comparison and cloning calls to the log entity's own
 * Equals and Clone overloads, and exposes the entity's UniqueId as its late-persist key.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	[Serializable]
	public class BTLog : BTLogGenerated, IExecutionPoint, ILatePersistable
	{

        #region Implementation of IExecutionPoint

        bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
            // The cast throws InvalidCastException when other is another IExecutionPoint type;
            // passing a null handler gives the comparison without a handler.
            return Equals((BTLog)other, compareOptionsList, null);
		}

		bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
            return Equals((BTLog)other, compareOptionsList, compareHandler);
        }

        IExecutionPoint IExecutionPoint.Clone(bool markAsNew)
	    {
	        return Clone(markAsNew);
	    }

	    IExecutionPoint IExecutionPoint.Clone(EntityCloneConfiguration configuration)
	    {
	        return Clone(configuration);
	    }

        #endregion

        #region Implementation of ILatePersistable

        public string GetLatePersistId()
        {
            // The key is the text form of UniqueId.
            return UniqueId.ToString();
        }

        #endregion
	}
}
