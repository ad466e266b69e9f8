/*
 * Concrete value node wrapping one DocumentDisplayModel; both constructors forward to the
 * generated base, so a node can start empty or with a given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// This node represents a single <see cref="DocumentDisplayModel"/>.
	/// </summary>
	[System.SerializableAttribute]
	public class DocumentDisplayModelValueNode : DocumentDisplayModelValueNodeGenerated
	{
		public DocumentDisplayModelValueNode()
		{
		}
		
		public DocumentDisplayModelValueNode(DocumentDisplayModel value) : base(value)
		{
		}
	}
}
