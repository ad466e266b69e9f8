using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
	/// <summary>
	/// Container for holding the output of the message CUDBusinessCertificate
	/// </summary>
	public class CUDBusinessCertificateBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	    /// <summary>
        /// Returned parameter 'CreatedEntities'
		/// </summary>
		public CustomList<BusinessCertificate> CreatedEntities { get; set; }

	    /// <summary>
        /// Returned parameter 'UpdatedEntities'
		/// </summary>
		public CustomList<BusinessCertificate> UpdatedEntities { get; set; }

	}

	/// <summary>
	/// Concrete class CUDBusinessCertificateBusinessTransactionOuput
	/// </summary>
	public class CUDBusinessCertificateBusinessTransactionOuput : CUDBusinessCertificateBusinessTransactionOuputGenerated
	{
	}
}
