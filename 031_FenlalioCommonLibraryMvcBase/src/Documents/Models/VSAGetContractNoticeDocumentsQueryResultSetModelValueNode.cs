/*
 * Wraps a single result set model as a value node. Both constructors defer entirely to the
 * generated base, so how the wrapped model is stored and exposed is decided there, not in this
 * serializable partial part.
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
	/// <para>Summary for VSAGetContractNoticeDocumentsQueryResultSetModelValueNode </para>
	/// <para>Implement model specific methods here </para>
	/// </summary>
	[System.SerializableAttribute()]
	public partial class VSAGetContractNoticeDocumentsQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a node with no model supplied.
		/// </summary>
		public VSAGetContractNoticeDocumentsQueryResultSetModelValueNode():base() { }
	
		/// <summary>
		/// Passes the model straight to the base. Nothing here checks for null, so a null argument
		/// reaches the base unchanged.
		/// </summary>
		public VSAGetContractNoticeDocumentsQueryResultSetModelValueNode(VSAGetContractNoticeDocumentsQueryResultSetModel value):base(value)
		{
		}
	}
}
