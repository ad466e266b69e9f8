using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Caching;
using System.Linq.Expressions;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// <para>Class that models the output of the CUDQuestionnaireDocumentsItemBusinessTransaction business transaction</para>
	/// </summary>
	public class CUDQuestionnaireDocumentsItemBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{

		/// <summary>
		/// Entities created
		/// </summary>
		public CustomList<QuestionnaireDocumentsItem> CreatedEntities { get; set; }

		/// <summary>
		/// Entities updated
		/// </summary>
		public CustomList<QuestionnaireDocumentsItem> UpdatedEntities { get; set; }

	}
}
