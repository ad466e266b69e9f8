namespace Fenlalio.CommonLibrary.Entities.Logging
{
using System;
using Fenlalio.CommonLibrary.Entities;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.LatePersist;
/// <summary>
/// MVCRequestLog
/// </summary>
///	<remarks>
/// The code for this class is automatically generated from the corresponding Entity definition: <code>Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog</code>.
///	<para>You can add custom code to the appropriate methods defined for this entity to extend its functionality.</para>
///	<para>However, please notice that all custom code should be added to the appropriate Entity definition file, since modifying this file will cause all changes to be lost with the next code generation.</para>
///	</remarks>
[Serializable]
public class  MVCRequestLog : MVCRequestLogGenerated, IExecutionPoint, ILatePersistable
{
	bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList)
	{
		// The "as" cast turns any other kind of execution point into null, and comparing with null
		// gives false here.
		return Equals(other as MVCRequestLog, compareOptionsList);
	}
    
	bool IExecutionPoint.Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
	{
		// This overload also uses an "as" cast, so another kind of execution point compares
		// unequal.
		return Equals(other as MVCRequestLog, compareOptionsList, compareHandler);
	}
	
	IExecutionPoint IExecutionPoint.Clone(bool markAsNew)
	{
		return this.Clone(markAsNew);
	}
	
	IExecutionPoint IExecutionPoint.Clone(EntityCloneConfiguration configuration)
	{
		return this.Clone(configuration);
	}
	
	/// <summary>
	/// The late-persist id is the UniqueId in its Guid string form, not the database Id, so a
	/// record can be named before it has been saved and given an Id.
	/// </summary>
	public string GetLatePersistId()
	{
		return UniqueId.ToString();
	}
}
}
