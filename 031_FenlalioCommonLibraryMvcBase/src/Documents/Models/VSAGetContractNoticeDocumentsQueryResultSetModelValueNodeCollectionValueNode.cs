/*
 * Concrete, serializable collection of result set model value nodes. It closes the abstract
 * generated base, which specialises MVCModelValueNodeCollectionBase with the value node and model
 * types. This lets the collection be instantiated while adding no members of its own.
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
	/// <para>Summary for VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeCollectionValueNode </para>
	/// <para>Implement model specific methods here </para>
	/// </summary>
	[System.SerializableAttribute()]
	public partial class VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Public here, unlike the protected constructor of the generated base.
		/// </summary>
		public VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
