/*
 * Input for the sentence group export. It names the language, an optional scope and an optional
 * group, the output format and the garbage-only flag. The Input class adds nothing to these
 * generated properties.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.Translator.Entities.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	/// <summary>
	/// Generated Input class for the SentenceGroupExport BT
	/// </summary>
	public class SentenceGroupExportBusinessTransactionInputGenerated 
	{
		public long LanguageId { get; set; }
		/// <summary>
		/// Read only for Excel exports: 0 selects entries without a scope suffix, null selects all
		/// entries.
		/// </summary>
		public long? ScopeId { get; set; }
		public long? SentenceGroupId { get; set; }
		public long? MasterLanguageId { get; set; }
		public string Format { get; set; }
        public bool ReturnPotentialGarbageOnly { get; set; }
 	}

	/// <summary>
	/// Class for SentenceGroupExport BT Input
	/// </summary>
	public class SentenceGroupExportBusinessTransactionInput:SentenceGroupExportBusinessTransactionInputGenerated
	{
		public SentenceGroupExportBusinessTransactionInput()
		{
		}
	}
}
