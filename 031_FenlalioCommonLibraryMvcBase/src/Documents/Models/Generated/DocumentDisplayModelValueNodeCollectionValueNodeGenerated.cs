using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	/// <summary>
	/// Base class for holding <see cref="DocumentDisplayModel"/> value node collections.
	/// </summary>
	[System.Serializable]
	public abstract class DocumentDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentDisplayModelValueNode, DocumentDisplayModel>
	{
	}
}
