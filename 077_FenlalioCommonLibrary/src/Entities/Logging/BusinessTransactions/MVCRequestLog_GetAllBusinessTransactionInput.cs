/*
 * Input for loading all MVCRequestLog records. Its only setting is the audit-fields flag.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class MVCRequestLogGetAllBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Nullable. The value, null included, is passed unchanged to the repository's GetAll.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}

	public class MVCRequestLogGetAllBusinessTransactionInput : MVCRequestLogGetAllBusinessTransactionInputGenerated
	{ }
}
