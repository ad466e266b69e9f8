/*
 * Holds the request and result shapes for the sentence lookup by code. The input names a sentence
 * by its Code and SentenceType and can ask for audit fields, and the output carries one Sentence.
 * The empty derived classes are the types the transaction actually uses.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Services;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetByCodeBusinessTransactionInputGenerated
	{
		public string Code { get; set; }
		public SentenceTypeEnum SentenceType { get; set; }
		/// <summary>
		/// Nullable, so a caller can leave the audit-field choice unset instead of choosing true or
		/// false.
		/// </summary>
		public Nullable<Boolean> GetAuditFields { get; set; }
	}

	public class SentenceGetByCodeBusinessTransactionInput: SentenceGetByCodeBusinessTransactionInputGenerated
	{
	}

	public class SentenceGetByCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Stays null until a transaction assigns it.
		/// </summary>
		public Sentence QueryResult { get; set; }
	}

	public class SentenceGetByCodeBusinessTransactionOuput: SentenceGetByCodeBusinessTransactionOuputGenerated
	{
	}
}
