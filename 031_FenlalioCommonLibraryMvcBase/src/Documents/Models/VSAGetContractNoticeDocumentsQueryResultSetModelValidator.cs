/*
 * Supplies the concrete, serializable validator for the result set model. The validation logic
 * lives in the generated base class, and this partial part is where model-specific members belong.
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
	/// <para>Summary for VSAGetContractNoticeDocumentsQueryResultSetModelValidator </para>
	/// <para>Implement model specific methods here </para>
	/// </summary>
	[System.SerializableAttribute()]
	public partial class VSAGetContractNoticeDocumentsQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.VSAGetContractNoticeDocumentsQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Only chains to the generated base constructor.
		/// </summary>
		public VSAGetContractNoticeDocumentsQueryResultSetModelValidator() : base()
		{
		}
	}
}
