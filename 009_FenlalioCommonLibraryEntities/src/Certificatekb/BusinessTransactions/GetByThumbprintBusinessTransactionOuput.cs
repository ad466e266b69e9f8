using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
	/// <summary>
	/// Container for holding the output of the message GetByThumbprint
	/// </summary>
	public class GetByThumbprintBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	    /// <summary>
        /// Returned parameter 'QueryResult'
		/// </summary>
		public CustomList<BusinessCertificate> QueryResult { get; set; }

	}

	/// <summary>
	/// Concrete class GetByThumbprintBusinessTransactionOuput
	/// </summary>
	public class GetByThumbprintBusinessTransactionOuput : GetByThumbprintBusinessTransactionOuputGenerated
	{
	}
}
