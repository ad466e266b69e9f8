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
	public class BusinessCertificateGetByUserCodeBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Parameter 'userCode'
		/// </summary>
		public string UserCode { get; set; }

		/// <summary>
		/// Parameter 'startIdx'
		/// </summary>
		public long? StartIdx { get; set; }

		/// <summary>
		/// Parameter 'endIdx'
		/// </summary>
		public long? EndIdx { get; set; }

		/// <summary>
		/// Parameter 'getAuditFields'
		/// </summary>
		public bool? GetAuditFields { get; set; }

	}

	/// <summary>
	/// Custom extensible input container
	/// </summary>
	public class BusinessCertificateGetByUserCodeBusinessTransactionInput : BusinessCertificateGetByUserCodeBusinessTransactionInputGenerated
	{
	}
}
