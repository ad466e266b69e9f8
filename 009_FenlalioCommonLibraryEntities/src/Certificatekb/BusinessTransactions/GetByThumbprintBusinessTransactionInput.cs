using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
	/// <summary>
	/// Generated input container
	/// </summary>
	public class GetByThumbprintBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Parameter 'thumbprint'
		/// </summary>
		public string Thumbprint { get; set; }

		/// <summary>
		/// Parameter 'getAuditFields'
		/// </summary>
		public bool? GetAuditFields { get; set; }

	}

	/// <summary>
	/// Custom extensible input container
	/// </summary>
	public class GetByThumbprintBusinessTransactionInput : GetByThumbprintBusinessTransactionInputGenerated
	{
	}
}
