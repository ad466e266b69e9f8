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
	/// <para>Class that models the output of the CUDSignatureBusinessTransaction business transaction</para>
	/// </summary>
	public class CUDSignatureBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{

		/// <summary>
		/// Entities created
		/// </summary>
		public CustomList<Signature> CreatedEntities { get; set; }

		/// <summary>
		/// Entities updated
		/// </summary>
		public CustomList<Signature> UpdatedEntities { get; set; }

	}
}
