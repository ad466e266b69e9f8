/*
 * Serves as the hand-written part of the serializable contract notice documents result set model.
 * Its data and shape come from the generated base class, and this partial part is where
 * model-specific members are added.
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
	/// <para>Summary for VSAGetContractNoticeDocumentsQueryResultSetModel </para>
	/// <para>Implement model specific methods here </para>
	/// </summary>
	[System.SerializableAttribute()]
	public partial class VSAGetContractNoticeDocumentsQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.VSAGetContractNoticeDocumentsQueryResultSetModelGenerated
	{
		/// <summary>
		/// A parameterless constructor that only chains to the generated base and leaves all
		/// initialisation there.
		/// </summary>
		public VSAGetContractNoticeDocumentsQueryResultSetModel() : base()
		{
		}
	}
}
