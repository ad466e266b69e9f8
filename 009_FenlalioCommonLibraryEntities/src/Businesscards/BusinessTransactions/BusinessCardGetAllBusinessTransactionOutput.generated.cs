/*
 * Get-all output; QueryResult holds the list that the repository's GetAll returned, set by
 * ExecuteInternal.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class BusinessCardGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Information about entity Businesscard.
		/// </summary>
		public CustomList<BusinessCard> QueryResult { get; set; }
	}
}
