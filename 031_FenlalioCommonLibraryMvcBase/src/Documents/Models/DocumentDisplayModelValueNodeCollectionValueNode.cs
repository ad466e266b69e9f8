using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Represents a node that holds the <see cref="DocumentDisplayModel"/> collection.
	/// </summary>
	[System.SerializableAttribute]
	public class DocumentDisplayModelValueNodeCollectionValueNode : DocumentDisplayModelValueNodeCollectionValueNodeGenerated
	{
	}
}
