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
	/// <para>Class that models the output of the CUDFileBusinessTransaction business transaction</para>
	/// </summary>
	public class CUDFileBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{

		/// <summary>
		/// Entities created
		/// </summary>
		public CustomList<File> CreatedEntities { get; set; }

		/// <summary>
		/// Entities updated
		/// </summary>
		public CustomList<File> UpdatedEntities { get; set; }

	}
}
