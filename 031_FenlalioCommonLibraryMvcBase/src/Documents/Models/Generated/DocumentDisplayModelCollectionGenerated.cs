using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	/// <summary>
	/// Base class for the <see cref="DocumentDisplayModel"/> value node collection.
	/// </summary>
	[System.Serializable]
	public abstract class DocumentDisplayModelCollectionGenerated : NodeBase<DocumentDisplayModel>
	{
	}
}
