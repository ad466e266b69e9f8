/*
 * Output for the activation transaction; it adds no fields, so callers get only the common output
 * data.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class HorizontalLanguageActivateBusinessTransactionOuput : HorizontalLanguageActivateBusinessTransactionOuputGenerated 
	{
    }
}
