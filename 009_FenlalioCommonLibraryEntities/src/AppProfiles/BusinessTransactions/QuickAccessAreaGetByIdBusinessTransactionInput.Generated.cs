using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
	///Object class generated from MetaModel to support the contract QuickAccessAreaGetByIdBusinessTransaction.
	///This class is generated and it can be updated while regenerating. WARNING: If the class is moved or renamed after the first generation, the subsequent generations might not update it anymore.
	/// </summary>
    public partial class QuickAccessAreaGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>Gets or sets the Id.</summary>
		public long Id { get; set; }
		
        /// <summary>Gets or sets the GetAuditFields.</summary>
		public Boolean? GetAuditFields { get; set; }
    }
	
	/// <summary>
	///Object class generated from MetaModel used as Input to contract QuickAccessAreaGetByIdBusinessTransaction.
	///This class was generated only once and it is not updated in a future regenerations.
	///To complete or change its behavior, modify this class.
	/// </summary>
    public class QuickAccessAreaGetByIdBusinessTransactionInput : QuickAccessAreaGetByIdBusinessTransactionInputGenerated
    {
    }
}
