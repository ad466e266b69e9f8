/*
 * An empty subclass whose Name property and Fill method come entirely from the generated base.
 */
using System.CodeDom;
using System.Data.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class ObjectTypesFromNIELogQueryResultSet : ObjectTypesFromNIELogQueryResultSetGenerated
	{	
    
    }
}
