/*
 * Empty input for the EventTypesFromBTLog query. The query takes no arguments, so there is nothing
 * to set.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class EventTypesFromBTLogBusinessTransactionInputGenerated
    {
	}

	public class EventTypesFromBTLogBusinessTransactionInput : EventTypesFromBTLogBusinessTransactionInputGenerated
	{ }
}
