using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Represents a collection of <see cref="DocumentDisplayModel"/>.
	/// </summary>
	[System.Serializable]
	public class DocumentDisplayModelCollection : DocumentDisplayModelCollectionGenerated
	{
	}
}
