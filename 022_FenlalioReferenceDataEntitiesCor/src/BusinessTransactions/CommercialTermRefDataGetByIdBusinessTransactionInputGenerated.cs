/*
 * Holds the lookup key handed to the repository: Code, Version and Norm as strings, plus a
 * nullable GetAuditFields flag forwarded as is.
 */
using System;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class  CommercialTermRefDataGetByIdBusinessTransactionInputGenerated
	{
		#region Constructors

        public CommercialTermRefDataGetByIdBusinessTransactionInputGenerated()
        {
       	}
        
        #endregion

        #region Properties

		public string Code { get; set; }
		public string Version { get; set; }
		public string Norm { get; set; }
		public bool? GetAuditFields { get; set; }
        #endregion
	}
}
