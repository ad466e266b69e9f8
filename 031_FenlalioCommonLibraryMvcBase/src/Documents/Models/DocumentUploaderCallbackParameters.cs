/*
 * Gives the document uploader its own serializable callback parameters type. This part adds no
 * members, so all of its behaviour comes from CallbackParameters or from other parts of the
 * partial class.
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
	/// <para>Summary for DocumentUploaderCallbackParameters </para>
	/// <para>Implement model specific methods here </para>
	/// </summary>
	[System.SerializableAttribute()]
	public partial class DocumentUploaderCallbackParameters : CallbackParameters
	{
		/// <summary>
		/// Runs only the base constructor.
		/// </summary>
		public DocumentUploaderCallbackParameters() : base(){ }
	}
}
