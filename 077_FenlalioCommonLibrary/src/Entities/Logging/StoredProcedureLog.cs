/*
 * Adds the binary-form field tokens and the IExecutionPoint members to the stored procedure log
 * entity. The interface's Equals overloads cast the other point to StoredProcedureLog, so any
 * other type throws. Both Equals overloads and both Clone overloads pass straight to the class's
 * own methods. The late persist id comes from UniqueId.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    [Serializable]
	public class StoredProcedureLog: StoredProcedureLogGenerated, IExecutionPoint
    {
	    /// <summary>
	    /// Token before the base class's fields in the binary form.
	    /// </summary>
	    public const short BASE_PROPERTIES_TOKEN = 0;

	    /// <summary>
	    /// Tokens of the fields in the binary form.
	    /// </summary>
	    public enum FieldNumber : short
	    {
		    /// <summary>
		    /// Starting at 1 keeps field tokens apart from BASE_PROPERTIES_TOKEN (0), and the rest
		    /// count up, so ExecutionTime is 2 and UserCode is 7.
		    /// </summary>
		    CompanyCode = 1,
		    ExecutionTime,
		    ExecutionUniqueId,
		    Name,
		    ResultSets,
		    UniqueId,
		    UserCode
	    }

	    #region IExecutionPoint
	    bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList)
	    {
		    // The overload without a handler passes null as the compare handler.
		    return Equals((StoredProcedureLog)other, compareOptionsList, null);
	    }

	

		bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
	    {
	        return Equals((StoredProcedureLog)other, compareOptionsList, compareHandler);
	    }

        IExecutionPoint IExecutionPoint.Clone(bool markAsNew)
	    {
	        return Clone(markAsNew);
	    }

        IExecutionPoint IExecutionPoint.Clone(EntityCloneConfiguration configuration)
        {
            return Clone(configuration);
        }

	    public string GetLatePersistId()
	    {
	        // The Guid's default string form is used.
	        return this.UniqueId.ToString();
	    }
    #endregion
    }
}
