/*
 * Concrete validator for DocumentDisplayModel; its checking comes entirely from the generated
 * base, which accepts every node.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[System.Serializable]
	public class DocumentDisplayModelValidator : DocumentDisplayModelValidatorGenerated
	{
	}
}
