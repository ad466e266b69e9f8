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
	public class CUDBusinessCertificateBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Parameter 'entitiesToCreate'
		/// </summary>
		public CustomList<BusinessCertificate> EntitiesToCreate { get; set; }

		/// <summary>
		/// Parameter 'entitiesToUpdate'
		/// </summary>
		public CustomList<BusinessCertificate> EntitiesToUpdate { get; set; }

		/// <summary>
		/// Parameter 'entitiesToDelete'
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }

	}

	/// <summary>
	/// Custom extensible input container
	/// </summary>
	public class CUDBusinessCertificateBusinessTransactionInput : CUDBusinessCertificateBusinessTransactionInputGenerated
	{
	}
}
