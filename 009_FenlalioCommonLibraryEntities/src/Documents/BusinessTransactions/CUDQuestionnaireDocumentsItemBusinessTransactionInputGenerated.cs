using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Caching;
using System.Linq.Expressions;
using System;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// <para>Class that models the input of the CUDQuestionnaireDocumentsItemBusinessTransaction business transaction</para>
	/// </summary>
	public class CUDQuestionnaireDocumentsItemBusinessTransactionInputGenerated
	{
	
		/// <summary>
		/// Entities that need to be created
		/// </summary>
		public CustomList<QuestionnaireDocumentsItem> EntitiesToCreate { get; set; }

		/// <summary>
		/// Entities that need to be updated
		/// </summary>
		public CustomList<QuestionnaireDocumentsItem> EntitiesToUpdate { get; set; }

		/// <summary>
		/// Entities that need to be deleted
		/// </summary>
		public CustomList<System.Int64> EntitiesToDelete { get; set; }

	}
}
