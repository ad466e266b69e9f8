/*
 * Input for fetching one NIELog record by id, with an optional audit-fields flag.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class NIELogGetByIdBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Defaults to 0 if never set. The value reaches GetById unchanged.
		/// </summary>
		public long Id { get; set; }
		public bool? GetAuditFields { get; set; }
	}

	public class NIELogGetByIdBusinessTransactionInput : NIELogGetByIdBusinessTransactionInputGenerated
	{ }
}
