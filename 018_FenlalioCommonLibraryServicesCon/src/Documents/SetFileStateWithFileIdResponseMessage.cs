namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// Defines the result of set file state with file id: queryResult.
	/// </summary>
	[MessageContract]
	public class SetFileStateWithFileIdResponseMessage : Generated.SetFileStateWithFileIdResponseMessageGenerated {
		/// <summary>
		/// Public constructor for the service side.
		/// </summary>
		public SetFileStateWithFileIdResponseMessage() {
		}
	}
}
