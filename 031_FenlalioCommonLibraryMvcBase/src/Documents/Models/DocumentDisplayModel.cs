/*
 * Concrete document display model that adds no members; its constructor passes the optional
 * initial action and perspective straight to the generated base, which builds every child node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public class DocumentDisplayModel : DocumentDisplayModelGenerated
	{
		public DocumentDisplayModel(
			DocumentDisplayInitActionEnum? initAction,
			DocumentDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
