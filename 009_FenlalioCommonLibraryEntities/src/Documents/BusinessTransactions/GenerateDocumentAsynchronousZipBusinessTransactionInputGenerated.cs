/*
 * Describes one ZIP request: the files to pack with their paired metadata lists, the DocumentAsync
 * record to update, the archive name and identifier, and the owner type.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class GenerateDocumentAsynchronousZipBusinessTransactionInputGenerated
	{ 
		/// <summary>
		/// Appended to UniqueIdentifier only when positive.
		/// </summary>
		public long? Id{ get; set; }
		public string UniqueIdentifier{ get; set; }
		public string PPI{ get; set; }
		public DocumentAsyncTypeEnum DocumentAsyncType{ get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<string> FileIdList{ get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<string> KeyLocationsList{ get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<string> OriginalFileNameList{ get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<string> FolderPathList{ get; set; }
		public long DocAsyncId{ get; set; }
		public string FileName{ get; set; }
	}
}
