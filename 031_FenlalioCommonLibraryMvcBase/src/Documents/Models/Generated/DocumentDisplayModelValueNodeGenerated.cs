/*
 * Generated base for a value node holding one DocumentDisplayModel; the parameterless and
 * value-taking constructors both defer to MVCModelValueNodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[System.Serializable]
	public abstract class DocumentDisplayModelValueNodeGenerated : MVCModelValueNodeBase<DocumentDisplayModel>
	{
		public DocumentDisplayModelValueNodeGenerated()
		{
		}
		
		public DocumentDisplayModelValueNodeGenerated(DocumentDisplayModel value) : base(value)
		{
		}
	}
}
