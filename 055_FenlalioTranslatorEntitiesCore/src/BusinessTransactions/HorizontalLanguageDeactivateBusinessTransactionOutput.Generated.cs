/*
 * Output for the deactivation transaction; it declares no fields beyond those of the common output
 * base.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class HorizontalLanguageDeactivateBusinessTransactionOuput : HorizontalLanguageDeactivateBusinessTransactionOuputGenerated 
	{
    }
}
