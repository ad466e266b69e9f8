using System.CodeDom;
using System.Data.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Annotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;


namespace Fenlalio.CommonLibrary.Entities.Logging
{
	/// <summary>
	/// Holds one row of the object types listed from the change log.
	/// </summary>
	public class ObjectTypesFromNIELogQueryResultSet : ObjectTypesFromNIELogQueryResultSetGenerated
	{	
    
    }
}
