/*
 * Get-by-id output; QueryResult holds the single card that the repository's GetById returned for
 * the input.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class BusinessCardGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Information about entity Businesscard.
		/// </summary>
		public BusinessCard QueryResult { get; set; }
	}
}
