/*
 * Declares the concrete, serializable collection type for result set models. Every collection
 * behaviour is inherited from the generated base, and this partial part, empty so far, is where
 * hand-written additions go rather than in the generated file.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	using Fenlalio.CommonLibrary;

	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

	/// <summary>
	/// <para>Summary for VSAGetContractNoticeDocumentsQueryResultSetModelCollection </para>
	/// <para>Implement model specific methods here </para>
	/// </summary>
	[System.SerializableAttribute()]
	public partial class VSAGetContractNoticeDocumentsQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.VSAGetContractNoticeDocumentsQueryResultSetModelCollectionGenerated
	{
		
		/// <summary>
		/// Only forwards to the base constructor, so a new collection starts in whatever state the
		/// base gives it.
		/// </summary>
		public VSAGetContractNoticeDocumentsQueryResultSetModelCollection() : base()
		{
		}
	}
}
