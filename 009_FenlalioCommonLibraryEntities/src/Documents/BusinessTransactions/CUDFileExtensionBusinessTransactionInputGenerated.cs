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
	/// <para>Class that models the input of the CUDFileExtensionBusinessTransaction business transaction</para>
	/// </summary>
	public class CUDFileExtensionBusinessTransactionInputGenerated
	{
	
		/// <summary>
		/// Entities that need to be created
		/// </summary>
		public CustomList<FileExtension> EntitiesToCreate { get; set; }

		/// <summary>
		/// Entities that need to be updated
		/// </summary>
		public CustomList<FileExtension> EntitiesToUpdate { get; set; }

		/// <summary>
		/// Entities that need to be deleted
		/// </summary>
		public CustomList<System.Int64> EntitiesToDelete { get; set; }

	}
}
