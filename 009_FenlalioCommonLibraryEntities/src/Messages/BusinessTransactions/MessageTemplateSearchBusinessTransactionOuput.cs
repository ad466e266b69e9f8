using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase.Security;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Search result rows, not full entities.
		/// </summary>
		public CustomList<MessageTemplateSearchQueryResultSet> QueryResult { get; set; }
    }
    
	public class MessageTemplateSearchBusinessTransactionOuput : MessageTemplateSearchBusinessTransactionOuputGenerated
	{
		public MessageTemplateSearchBusinessTransactionOuput()
		{
		}
	}
}
