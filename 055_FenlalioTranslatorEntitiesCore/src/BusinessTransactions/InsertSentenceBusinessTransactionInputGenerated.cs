/*
 * Insert input: the code and value are required, while null or empty language and group codes
 * select defaults.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InsertSentenceBusinessTransactionInputGenerated  {
		
	    public string LanguageCode { get; set; }

		public string SentenceCode { get; set; }

	    public string SentenceValue { get; set; }

	    public string SentenceGroupCode { get; set; }

	    public SentenceTypeEnum SentenceType { get; set; }
		
	}
}
