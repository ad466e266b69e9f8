/*
 * Carries one string, the contract notice unique identifier, as query input.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class VSAGetContractNoticeDocumentsQueryParameters : BaseEntity4Search
	{
		#region Public properties
		
		public String ContractNoticeUniqueIdentifier { get; set; }
		
		#endregion
	}
}
